// Stand-in for the types of MFC, ATL, the C runtime, Win32 and the maker's native libraries that
// src/Module1.cs names. Each is an empty opaque struct: Module1 only declares pointers to them, and
// nothing creates or reads one.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Stand-in for the interop attribute on Module1's declarations, whose library and entry names were
/// lost. It shadows System.Runtime.InteropServices.DllImportAttribute in the global namespace, so
/// those methods stay declarations only: nothing binds them to a library, and nothing may call them.
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public sealed class DllImportAttribute : Attribute
{
    public DllImportAttribute(string dllName) { }

    public bool SetLastError;
    public CallingConvention CallingConvention;
    public string EntryPoint;
}

public struct AFX_EVENTSINKMAP { }
public struct AFX_MODULE_STATE { }
public struct AskUserCallback { }
public struct CArchive { }
public struct CButton { }
public struct CComboBox { }
public struct CCommandLineInfo { }
public struct CDataExchange { }
public struct CDialog { }
public struct CEdit { }
public struct CFileDialog { }
public struct CFileException { }
public struct CListBox { }
public struct CMenu { }
public struct CObArray { }
public struct CObject { }
public struct COccManager { }
public struct CPaintDC { }
public struct CRuntimeClass { }
public struct CSimpleString { }
public struct CStatic { }
public struct CStdioFile { }
public struct CString { }
public struct CStringArray { }
public struct CWinApp { }
public struct CWnd { }
public struct CmdLineSocket { }
public struct CriticalSectionLock { }
public struct CriticalSectionWrapper { }
public struct GARSALIALanguageSupport { }
public struct GARSALIAProgress { }
public struct HDC__ { }
public struct HICON__ { }
public struct HINSTANCE__ { }
public struct HMENU__ { }
public struct HWND__ { }
public struct MPResult { }
public struct QuickSock { }
public struct SAMBMachineStatusUpdate { }
public struct SAMachineBase { }
public struct SockAddress { }
public struct Transform { }
public struct TransformArray { }
public struct WSAData { }
public struct _EXCEPTION_POINTERS { }
public struct _RTL_CRITICAL_SECTION { }
public struct _iobuf { }
public struct _s__ThrowInfo { }
public struct tagLOGFONTW { }
public struct tagMSG { }
public struct tagOFNW { }
public struct tagRECT { }

namespace ATL
{
    public struct IAtlStringMgr { }
}

namespace Progress
{
    public struct State { }
}

namespace std
{
    public struct bad_cast { }
    public struct codecvt_base { }
    public struct exception { }
    public struct WideCodecvt { }
    public struct WideIos { }
    public struct WideOutputStream { }
    public struct WideStreamBuffer { }

    public struct locale
    {
        public struct _Locimp { }
        public struct facet { }
        public struct id { }
    }
}
