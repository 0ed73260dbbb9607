using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Microsoft.Office.Interop.Word
{
  

    /// <summary>
    /// The Bookmark object is a member of the Bookmarks collection. The Bookmarks collection 
    /// includes all the bookmarks in a specified selection, range, or document.
    /// </summary>
    [Guid("00020968-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Name")]
    [ComImport]
    public interface Bookmark
    {
        /// <summary>
        /// Returns a String value that represents the name of the specified bookmark. 
        /// </summary>
        string Name { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0)] get; }
        /// <summary>
        /// Returns the object that represents the Word application.
        /// </summary>
        Microsoft.Office.Interop.Word.Application Application { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1000)] get; }
    }
    /// <summary>
    /// The Bookmarks collection contains all of the bookmarks in a document, selection, or range.
    /// </summary>
    [Guid("00020967-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Item"), ComImport]
    public interface Bookmarks : IEnumerable
    {
        /// <summary>
        /// Enables you to enumerate the BookmarkCollection using FOR EACH in C#
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }


    /// <summary>
    /// An open document.
    /// </summary>
    [Guid("0002096B-0000-0000-C000-000000000046"), TypeIdentifier, ComImport]
    public interface Document
    {
        /// <summary>
        /// Returns the object that represents the Word application.
        /// </summary>
        Microsoft.Office.Interop.Word.Application Application { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1000)] get; }
        /// <summary>
        /// Returns the collection of the document's bookmarks.
        /// </summary>
        Bookmarks Bookmarks { [return: MarshalAs(UnmanagedType.Interface)] [DispId(4)] get; }
    }

    /// <summary>
    /// The kind of item that Selection.GoTo moves to.
    /// </summary>
    public enum WdGoToItem
    {
        wdGoToBookmark = -1
    }

    /// <summary>
    /// Represents all the currently open documents.
    /// </summary>
    [TypeIdentifier, Guid("0002096C-0000-0000-C000-000000000046"), DefaultMember("Item"), ComImport]
    public interface Documents : IEnumerable
    {
        /// <summary>
        /// Returns an Integer value that represents the number of objects in the specified collection.
        /// </summary>
        int Count { [DispId(2)] get; }
     }
    /// <summary>
    /// Embedded interop interfaces declare only the members this add-in calls. Their GUIDs and
    /// DispIds must match the Word and Office type libraries, or late binding fails at run time.
    /// </summary>
    [Guid("0002095E-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Text"), ComImport]

    public interface Range
    {
        /// <summary>
        /// DispId 65535 is the Select member of the Word Range type.
        /// </summary>
        [DispId(65535)]
        void Select();
    }
    /// <summary>
    /// The Selection object represents the selected portion of a document, or the insertion point if nothing 
    /// is selected.
    /// </summary>
    [Guid("00020975-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Text"), ComImport]
    public interface Selection
    {
        
        /// <summary>
        /// Setting End to Start collapses the selection, which is how scrollToTOA uses these two
        /// members.
        /// </summary>
        int Start { [param: In] [DispId(3)] set; [DispId(3)] get; }
        int End { [param: In] [DispId(4)] set; [DispId(4)] get; }
        /// <summary>
        /// Returns a Range object that represents the specified item after the selection, or moves the selection to the specified item.
        /// </summary>
        /// <param name="What">A WdGoToItem constant. Determines the item to which you want 
        /// to move.</param>
        /// <param name="Which">A WdGoToDirection constant. Determines which 
        /// item to locate relative to the What argument.</param>
        /// <param name="Count">Determines which item to locate.</param>
        /// <param name="Name">The name of a bookmark, 
        /// footnote, comment, endnote, field, graphic, heading, index entry, index, macro, 
        /// object, outline level, table, table cell, or table column.</param>
        /// <returns></returns>
        [DispId(173)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Range GoTo([Optional, In, MarshalAs(UnmanagedType.Struct)] ref object What, [MarshalAs(UnmanagedType.Struct), Optional, In] ref object Which, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object Count, [Optional, MarshalAs(UnmanagedType.Struct), In] ref object Name);
    }
}

namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The Window object represents a document window. Use the Windows collection to return the Window object.
    /// </summary>
    [Guid("00020962-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Caption"), ComImport]
    public interface Window
    {
        /// <summary>
        /// <para>Returns or sets the vertical scroll position as a percentage of the document length.</para>
        /// <para>Read/write Long.</para></summary>
        int VerticalPercentScrolled { [DispId(24)] get; [param: In] [DispId(24)] set; }

        /// <summary>
        /// <para>Scrolls the viewing area within the specified document window 
        /// to display the specified object.</para>
        /// <para>— (<i>Start</i>)—Optional Variant—True (default) if you want the item to be 
        /// displayed with its upper left corner at the upper-left corner of the window.</para></summary>
        [DispId(111)]
        void ScrollIntoView([In, MarshalAs(UnmanagedType.IDispatch)] object obj, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object Start);
    }
}
namespace Microsoft.Office.Interop.Word
{
    /// <summary>
    /// The windows collection. <seealso cref="Microsoft.Office.Interop.Word.Window"/>
    /// </summary>
    [TypeIdentifier, Guid("00020961-0000-0000-C000-000000000046"), ComImport]
    public interface Windows : IEnumerable
    {
        /// <summary>
        /// Returns a Window object that represents a single window from the collection of open windows. 
        /// </summary>
        /// <param name="Index">The index of the window to retrieve.  1 is the first window, 2 is the second etc.</param>
        /// <returns>a Window object from the Windows Collection</returns>
        Microsoft.Office.Interop.Word.Window this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}

namespace Microsoft.Office.Core
{
    /// <summary>
    /// The base of the Office core automation objects; this add-in calls none of its members.
    /// </summary>
    [Guid("000C0300-0000-0000-C000-000000000046"), TypeIdentifier, ComImport]
    public interface _IMsoDispObj
    {
    }

    /// <summary>
    /// A COM add-in loaded into the host application.
    /// </summary>
    [Guid("000C033A-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Description"), ComImport]
    public interface COMAddIn : _IMsoDispObj
    {
        /// <summary>
        /// The COM add-in's exposed automation object. Get and set both marshal it as IDispatch
        /// through DispId 7.
        /// </summary>
        dynamic Object
        {
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [DispId(7)]
            get;
            [param: In, MarshalAs(UnmanagedType.IDispatch)]
            [DispId(7)]
            set;
        }
    }

}

namespace Microsoft.Office.Core
{
    /// <summary>
    /// Defines the services expected by a collection of COM add-ins.
    /// </summary>
    [Guid("000C0339-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("Item"), ComImport]
    public interface COMAddIns : _IMsoDispObj, IEnumerable
    {
        /// <summary>
        /// use To get an item from the collection
        /// </summary>
        /// <param name="Index">A COMAddIn object or an integer specifying the index number.</param>
        /// <returns></returns>
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        COMAddIn Item([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
     }

}
