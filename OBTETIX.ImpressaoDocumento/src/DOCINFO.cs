using System.Runtime.InteropServices;

namespace OBTETIX.ImpressaoDocumento
{
    /// <summary>
    /// DOC_INFO_1 of the Windows spooler: the document name, the output file (null for the
    /// printer) and the data type ("RAW" passes the bytes through).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct DOCINFO
    {
        [MarshalAs(UnmanagedType.LPWStr)] public string pDocName;
        [MarshalAs(UnmanagedType.LPWStr)] public string pOutputFile;
        [MarshalAs(UnmanagedType.LPWStr)] public string pDataType;
    }
}
