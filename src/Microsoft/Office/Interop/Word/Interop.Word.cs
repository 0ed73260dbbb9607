/*
 * Declares the COM interfaces through which managed code drives the word processor's application
 * object. Through them it can reach the documents collection, the active document and window, the
 * selection and the add-ins, and it can run macros by name. _Application holds every member.
 * Application only inherits it under the same GUID. Callers normally hold Application, and each
 * call is routed to the COM server through the dispatch IDs declared on _Application.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Word {
    /// <summary>
    /// ComImport and Guid bind this interface to the COM interface with that IID. TypeIdentifier
    /// lets separately embedded copies of the interface be treated as one type at runtime, matched
    /// by that GUID. The GUID must therefore stay identical to the one on Application and in the
    /// type library.
    /// </summary>
    [ComImport]
    [Guid("00020970-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [DefaultMember("Name")]
    public interface _Application {
        // Properties
        Application Application { [DispId(1000)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Each DispId is the dispatch ID that the COM server uses to identify the member. Changing
        /// an ID would make the call reach a different member or fail.
        /// </summary>
        Documents Documents { [DispId(6)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The getter's return value is marshaled as a COM interface pointer and wrapped as the
        /// declared managed interface.
        /// </summary>
        Document ActiveDocument { [DispId(3)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Same marshaling as the other getters, with dispatch ID 4.
        /// </summary>
        Window ActiveWindow { [DispId(4)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// Same marshaling, with dispatch ID 5. The IDs of these four getters run 3 through 6.
        /// </summary>
        Selection Selection { [DispId(5)][return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// The returned type is declared in the shared Office core namespace, not in this one. Its
        /// dispatch ID is written in hexadecimal.
        /// </summary>
        Microsoft.Office.Core.COMAddIns COMAddIns { [DispId(0x6F)][return: MarshalAs(UnmanagedType.Interface)] get; }

        // Methods
        [DispId(0x1BD)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Run(
            [In, MarshalAs(UnmanagedType.BStr)] string MacroName,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg1,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg2,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg3,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg4,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg5,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg6,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg7,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg8,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg9,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg10,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg11,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg12,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg13,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg14,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg15,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg16,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg17,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg18,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg19,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg20,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg21,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg22,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg23,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg24,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg25,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg26,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg27,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg28,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg29,
            [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object varg30);
    }

    /// <summary>
    /// The word processor's application object. It adds nothing to _Application and shares its
    /// GUID, as in the type library.
    /// </summary>
    [ComImport]
    [Guid("00020970-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Application : _Application {
    }
}
