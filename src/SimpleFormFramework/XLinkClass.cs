/*
 * Holds an xlink, its html, a tab name and a loaded flag that both constructors leave false.
 */
namespace SimpleFormFramework
{
	using System.Windows.Forms;

	using CustomComponents;
	using CitrusFunctionality;

	public class XLinkClass
	{
		public string xlink { get; set; }
		public string html { get; set; }
		public string tabName { get; set; }
		public bool loaded { get; set; }

		public XLinkClass() { }

		public XLinkClass(string x, string h, string t)
		{
			this.xlink = x;
			this.html = h;
			this.tabName = t;
		}
	}
}
