/*
 * Declares the MaxIm COM types that the sync program needs. The image-format enum and the
 * IDispatch document interface are embedded interop types, which carry only the members used.
 * Module1 gets the current document from the MaxIm application, saves it as FITS through SaveFile,
 * and then closes it.
 */
namespace MaxIm {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("FFC978DF-99C6-4A3B-A9CD-4FE84E646478")]
    [TypeIdentifier("b4955ec7-f7f2-11d2-aa9c-444553540000", "MaxIm.ImageFormatType")]
    public enum ImageFormatType {
        /// <summary>
        /// Each member keeps its explicit number because that value crosses to COM as is; the order
        /// of the members here does not matter.
        /// </summary>
        mxBMP = 8,
        mxFITS = 3,
        mxJPEG = 6,
        mxPCLynxx = 2,
        mxPNG = 7,
        mxRAW = 4,
        mxSBIGST4 = 1,
        mxSBIGType3 = 0,
        mxTIFF = 5
    }

    [TypeIdentifier]
    [ComImport]
    [Guid("B4955EC8-F7F2-11D2-AA9C-444553540000")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IDocument {
        /// <summary>
        /// Calls on an IDispatch interface go by DispId, so 69 and 10 must stay paired with these
        /// methods whatever order they are declared in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(69)]
        bool Close();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveFile([MarshalAs(UnmanagedType.Struct)] object FilePath, ImageFormatType FileFormat, bool AutoStretch, [MarshalAs(UnmanagedType.Struct), Optional] object SizeFormat, [MarshalAs(UnmanagedType.Struct), Optional] object CompressionType);
    }
}
