/*
 * Collects, in one static class, the per-app-domain state and the native imports that managed code
 * uses to reach MFC dialogs and files, Win32 windowing, the C and C++ runtimes, and the program's
 * own native robot, transform and socket classes. Most imports use ThisCall, so their first
 * pointer is the native object being acted on. The caller supplies storage, passes it to a
 * construct-style import, uses it, and hands it to the matching destroy-style import before
 * releasing the storage. Sizes and window parameters are 32-bit (uint stands for size_t), and
 * ThisCall exists only on x86, so these declarations fit only a 32-bit x86 process. The pinned
 * static fields give native code stable addresses for shared progress and exit-list state.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using SARobotDrv;

/// <summary>
/// Holds only static members and is never instantiated. Every import is called directly as
/// Module1.Name with raw pointers, so each call site needs an unsafe context. Native objects passed
/// in must sit at fixed native addresses, either allocated natively or pinned, for as long as the
/// call uses them.
/// </summary>
internal class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps each such static at one address for the whole life of the app
	/// domain, so native code may store a pointer to it. Each app domain gets its own copy. Like
	/// every C# static, stepCount starts at 0 until code writes it.
	/// </summary>
	[FixedAddressValueType]
	internal static int stepCount;

	/// <summary>
	/// Starts as the default value of Progress.State. It and the other Progress.State fields below
	/// follow the same pinning rule, so native code holding their address reads the same memory
	/// that managed code writes.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State initialState;

	/// <summary>
	/// A managed bool field occupies one byte, so native code reading it through a pointer must
	/// read a single byte, not a 4-byte Win32 BOOL. It starts false.
	/// </summary>
	[FixedAddressValueType]
	internal static bool isRunning;

	/// <summary>
	/// Another pinned Progress.State slot, default-valued until written. Because the storage never
	/// moves, its address can be handed to native code once and reused.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State runningState;

	/// <summary>
	/// A pinned 32-bit int with the same layout as a native int, so native code may read or update
	/// it through a stored int pointer. It starts at 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int stepIndex;

	/// <summary>
	/// A pinned Progress.State slot with the same address stability and default start as the other
	/// state fields.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State finishedState;

	/// <summary>
	/// A pinned Progress.State slot, default-valued until written, with an address native code can
	/// keep.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress.State abortedState;

	/// <summary>
	/// A pinned uint, which in this 32-bit process has the width of a native size_t. It is paired
	/// with the exit-list pointers below, and native code can read or update it in place through
	/// its address.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Points at the first slot of a list whose entries are unmanaged function pointers that take
	/// no arguments and return nothing. With __onexitend_app_domain it bounds that list. The
	/// pointer difference end - begin counts slots, so on x86 a begin of 0x1000 and an end of
	/// 0x1008 span two 4-byte entries.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// The other bound of the list that starts at __onexitbegin_app_domain. It must stay within the
	/// storage reached from that begin pointer, because the span between the two is measured by
	/// subtracting them.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// An untyped native pointer kept at a fixed address, so native lock routines can be given its
	/// address directly. Like any static it starts as null.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* appDomainExitLock;

	/// <summary>
	/// As an int it has the 4-byte layout native code expects for a flag read or written through a
	/// pointer. It starts at 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int appDomainInitialized;

	/// <summary>
	/// Reverses EncodePointer for the current process and returns the raw pointer. Decoding a value
	/// that was never encoded yields an unrelated address. The reliability contract allows it to be
	/// called inside a constrained execution region.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public unsafe static extern void* DecodePointer(void* Ptr);

	/// <summary>
	/// Returns this process's encoded form of a null pointer. An encoded slot can be compared with
	/// it to test for null, because an encoded null is not necessarily zero.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public unsafe static extern void* _encoded_null();

	/// <summary>
	/// Mixes a pointer with a per-process secret, so a stored function pointer cannot be called
	/// until DecodePointer restores it. The result means something only inside the same process.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* EncodePointer(void* Ptr);

	/// <summary>
	/// The native process entry point for a wide-character WinMain program: it sets up the C
	/// runtime, calls wWinMain and returns its exit code. STAThread puts the main thread in a
	/// single-threaded COM apartment, which MFC dialogs and hosted ActiveX controls require. It has
	/// no DllImport because its body is native code inside this image.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[STAThread]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint @_wWinMainCRTStartup();

	/// <summary>
	/// Writes the null-terminated wide text exactly as given and adds no line break, so the caller
	/// appends "\n" itself. A file opened in text mode turns each "\n" into "\r\n" on disk.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CStdioFile_WriteString(CStdioFile* file, ushort* text);

	/// <summary>
	/// Closes the underlying file but leaves the object constructed, so Destroy must still follow
	/// before the storage is freed.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CStdioFile_Close(CStdioFile* file);

	/// <summary>
	/// Runs the file object's destructor, which also closes the file if it is still open. After
	/// this the storage may be freed but no longer used as a file.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CStdioFile_Destroy(CStdioFile* file);

	/// <summary>
	/// Builds an unopened file object in caller storage and returns the same pointer. Open must
	/// succeed before any read or write.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CStdioFile* CStdioFile_Construct(CStdioFile* file);

	/// <summary>
	/// Copies source's text into target and returns target, so calls can be chained. Both strings
	/// must already be constructed.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CString* CString_Assign(CString* target, CString* source);

	/// <summary>
	/// Writes the selected full path into result, which the caller supplies as unconstructed
	/// storage and must later destroy. The path is meaningful only after DoModal returned IDOK.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CString* CFileDialog_GetPathName(CFileDialog* dialog, CString* result);

	/// <summary>
	/// True when the string's length is 0. U1 marshaling matches the one-byte native bool this
	/// function returns.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool CSimpleString_IsEmpty(CSimpleString* text);

	/// <summary>
	/// Shows the dialog and blocks until it closes. It returns IDOK (1) when the user confirmed and
	/// IDCANCEL (2) otherwise, so a path should be read only on 1.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CFileDialog_DoModal(CFileDialog* dialog);

	/// <summary>
	/// Returns a pointer into the dialog's own OPENFILENAME structure. Changes made through it,
	/// such as flags or an initial folder, take effect only if made before DoModal.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tagOFNW* CFileDialog_GetOFN(CFileDialog* dialog);

	/// <summary>
	/// Destroys the dialog object. Any CString obtained from GetPathName is a separate object and
	/// still needs its own destroy.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CFileDialog_Destroy(CFileDialog* dialog);

	/// <summary>
	/// Returns a pointer into the string's internal buffer. It stays valid only until the string is
	/// changed or destroyed, so copy the text before either happens.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* CSimpleString_GetString(CSimpleString* text);

	/// <summary>
	/// openFileDialog nonzero builds an Open box and zero builds a Save As box. The filter is a
	/// list of description and pattern pairs separated by '|' and ended by '||'; for example "Text
	/// (*.txt)|*.txt||" offers one choice. A size of 0 lets the dialog choose the structure size,
	/// and a nonzero vistaStyle asks for the newer dialog look where the system has it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CFileDialog* CFileDialog_Construct(CFileDialog* dialog, int openFileDialog, ushort* defaultExtension, ushort* fileName, uint flags, ushort* filter, CWnd* parent, uint size, int vistaStyle);

	/// <summary>
	/// Releases the string's buffer. Each constructed CString must reach this exactly once;
	/// skipping it leaks the buffer, and calling it twice frees the buffer twice.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CString_Destroy(CString* text);

	/// <summary>
	/// Builds an empty string in caller storage and returns the same pointer, ready for Assign,
	/// DDX_Text or any call that fills a constructed string.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CString* CString_Construct(CString* text);

	/// <summary>
	/// Releases memory from an array allocation. Giving it memory from plain new, malloc or any
	/// other allocator corrupts the heap.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteArray(void* memory);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* memory);

	/// <summary>
	/// Creates the dialog modelessly from the named template and returns at once; nonzero means the
	/// window exists. The CDialog storage must stay alive until that window is destroyed.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CDialog_Create(CDialog* dialog, ushort* templateName, CWnd* parent);

	/// <summary>
	/// Copies the text of the item at index into a constructed string. Valid indexes run from 0 to
	/// the item count minus one.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CListBox_GetText(CListBox* listBox, int index, CString* text);

	/// <summary>
	/// Reads the next line into line with its trailing newline removed and returns nonzero. It
	/// returns 0 only when nothing more could be read, which is how a read loop stops, so a last
	/// line without a newline still comes back once.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CStdioFile_ReadString(CStdioFile* file, CString* line);

	/// <summary>
	/// Returns nonzero on success. On failure it returns 0 and, if error is non-null, fills it with
	/// the cause; this overload reports failure through its result rather than by throwing.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CStdioFile_Open(CStdioFile* file, ushort* fileName, uint openFlags, CFileException* error);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void GARSALIALanguageSupport_TranslateDialog(GARSALIALanguageSupport* languageSupport, CDialog* dialog, int dialogId);

	/// <summary>
	/// Sets the caption of a top-level window or the text of a child control. The window must
	/// exist, so this follows Create, DoModal's initialization or a DDX_Control attachment.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CWnd_SetWindowText(CWnd* window, ushort* text);

	/// <summary>
	/// Returns the module state of the calling module. MFC looks up resources and classes through
	/// it, so code entered from another module must switch to the right state before such lookups.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AFX_MODULE_STATE* AfxGetModuleState();

	/// <summary>
	/// Loads an icon from instance and returns null if it is not found. A numeric resource id is
	/// passed by casting it to the pointer type, so id 128 travels as the address 0x80.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HICON__* LoadIconW(HINSTANCE__* instance, ushort* iconName);

	/// <summary>
	/// Searches the module chain MFC knows for a module that holds the named resource of the given
	/// type, and returns that module's instance handle for calls such as LoadIconW.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HINSTANCE__* AfxFindResourceHandle(ushort* name, ushort* type);

	/// <summary>
	/// Delivers the message synchronously and waits for the target window procedure's result.
	/// wParam and lParam are 32-bit here, which matches only a 32-bit process.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SendMessageW(HWND__* window, uint message, uint wParam, int lParam);

	/// <summary>
	/// The base handler runs the first data exchange, which loads member values into the controls.
	/// It returns nonzero to let Windows focus the first tab-stop control; an override that sets
	/// focus itself returns 0.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CDialog_OnInitDialog(CDialog* dialog);

	/// <summary>
	/// On its first run, attaches the dialog control with controlId to the given CWnd, so later
	/// calls through that object reach the real control. The id must exist in the dialog template.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DDX_Control(CDataExchange* exchange, int controlId, CWnd* control);

	/// <summary>
	/// Builds target as a copy of an already-constructed source string. The two are independent
	/// afterwards and each needs its own destroy.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CString* CString_Construct(CString* text, CString* source);

	/// <summary>
	/// Builds a window wrapper with no window attached and returns the same pointer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CWnd* CWnd_Construct(CWnd* window);

	/// <summary>
	/// Runs the wrapper's destructor. A wrapper that still owns a live window destroys that window
	/// as well.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CWnd_Destroy(CWnd* window);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CListBox_Destroy(CListBox* listBox);

	/// <summary>
	/// Returns nonzero if the window was disabled before the call and 0 if it was enabled, so the
	/// result is the old state, not a success flag.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int EnableWindow(HWND__* window, int enable);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CDialog_Destroy(CDialog* dialog);

	/// <summary>
	/// Builds a dialog object with no template. It is used with Create, which names the template
	/// later.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CDialog* CDialog_Construct(CDialog* dialog);

	/// <summary>
	/// Returns CDialog's runtime class record, which is used in type checks against
	/// CObject_IsKindOf and in class registration.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CRuntimeClass* CDialog_GetThisClass();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void GenVec_Destroy(GenVec* vector);

	/// <summary>
	/// Shows a message box owned by the application's main window and returns the id of the button
	/// pressed, for example IDYES (6) or IDNO (7) for a yes/no box. A helpId of 0 means no help
	/// context.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int AfxMessageBox(ushort* text, uint type, uint helpId);

	/// <summary>
	/// With saveAndValidate nonzero, copies control contents into the bound members and validates
	/// them, returning 0 if validation failed. With 0, it pushes the members into the controls.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CWnd_UpdateData(CWnd* window, int saveAndValidate);

	/// <summary>
	/// Returns nonzero if the window was visible before the call, so the result reports the
	/// previous state.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CWnd_ShowWindow(CWnd* window, int showCommand);

	/// <summary>
	/// Throws an MFC invalid-argument exception and never returns to the caller.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowInvalidArgException();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CStringArray_Destroy(CStringArray* array);

	/// <summary>
	/// Builds an empty string array. Its elements are created by SetAtGrow and destroyed together
	/// with the array.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CStringArray* CStringArray_Construct(CStringArray* array);

	/// <summary>
	/// Returns null when no child has that id. The pointer may be a temporary wrapper that MFC
	/// deletes during idle processing, so it must not be kept past the current message handler.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CWnd* CWnd_GetDlgItem(CWnd* window, int controlId);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern double AdjustDoubleForRounding(double* value);

	/// <summary>
	/// The direction comes from the exchange object. When saving, it parses the control text into
	/// value and fails validation on non-numeric input; when loading, it formats value into the
	/// control.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DDX_Text(CDataExchange* exchange, int controlId, uint* value);

	/// <summary>
	/// The same exchange for a double. On save, text that does not parse as a number fails
	/// validation and leaves value unchanged.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DDX_Text(CDataExchange* exchange, int controlId, double* value);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void GenVec_SetAll(GenVec* vector, double value);

	/// <summary>
	/// Resizes the vector to size with the given growth step. Elements past the new size are no
	/// longer addressable.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void GenVec_SetSize(GenVec* vector, int size, int growBy);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void GenVec_Clear(GenVec* vector);

	/// <summary>
	/// Builds an empty vector in caller storage and returns the same pointer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe GenVec* GenVec_Construct(GenVec* vector);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CStatic_Destroy(CStatic* control);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CComboBox_Destroy(CComboBox* control);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CButton_Destroy(CButton* control);

	/// <summary>
	/// Builds a string from a null-terminated wide source by reading up to the first zero
	/// character.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CString* CString_Construct(CString* text, ushort* source);

	/// <summary>
	/// Writes the transform's translation into an already-constructed Vector supplied by the
	/// caller.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Transform_GetTranslation(Transform* transform, Vector* translation);

	/// <summary>
	/// Writes the transform's rotation into an already-constructed Vector supplied by the caller.
	/// It pairs with Transform_SetRotation.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Transform_GetRotation(Transform* transform, Vector* rotation);

	/// <summary>
	/// Builds a vector with default components and returns the same pointer.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Vector* Vector_Construct(Vector* vector);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Transform_Destroy(Transform* transform);

	/// <summary>
	/// Copies the given vector into the transform's translation. The caller keeps ownership of the
	/// vector and destroys it afterwards.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Transform_SetTranslation(Transform* transform, Vector* translation);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Transform_SetRotation(Transform* transform, Vector* rotation);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Vector_Destroy(Vector* vector);

	/// <summary>
	/// Builds a vector from three components, for example (1, 0, 0) for a unit x axis.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Vector* Vector_Construct(Vector* vector, double x, double y, double z);

	/// <summary>
	/// Exchanges the zero-based selected index of a combo box, where -1 means no selection. The
	/// value must be within the list when it is loaded into the control.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DDX_CBIndex(CDataExchange* exchange, int controlId, int* index);

	/// <summary>
	/// Nonzero only if the window and all its parents have the visible style. It does not check
	/// whether other windows cover it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CWnd_IsWindowVisible(CWnd* window);

	/// <summary>
	/// Stops the timer identified by the same window and id that started it. Timer messages already
	/// queued may still arrive after this call.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int KillTimer(HWND__* window, uint timerId);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int AskUser(ushort* prompt, CString* answer, int* choice, AskUserCallback* callback, uint* color, tagLOGFONTW* font, int* result);

	/// <summary>
	/// Copies the window's current text into a constructed string, replacing its previous contents.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CWnd_GetWindowText(CWnd* window, CString* text);

	/// <summary>
	/// Returns the id of the button pressed, or 0 if the box could not be created. window may be
	/// null for a box with no owner.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int MessageBoxW(HWND__* window, ushort* text, ushort* caption, uint type);

	/// <summary>
	/// Runs a nested message loop until the dialog ends. It returns the value passed to EndDialog,
	/// such as IDOK (1) or IDCANCEL (2), or -1 if the dialog could not be created.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CDialog_DoModal(CDialog* dialog);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void InitializeDialogResource(CDialog* dialog, uint templateId, int flags, ushort* name, HINSTANCE__* instance);

	/// <summary>
	/// Builds a vector with an initial size and growth step in one call, rather than a default
	/// construct followed by GenVec_SetSize.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe GenVec* GenVec_Construct(GenVec* vector, int size, int growBy);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CEdit_Destroy(CEdit* control);

	/// <summary>
	/// Exchanges a control's text with a constructed CString. Loading replaces the control text,
	/// and saving replaces the string's contents.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DDX_Text(CDataExchange* exchange, int controlId, CString* value);

	/// <summary>
	/// Records only the template id and parent window. No window exists until DoModal or Create
	/// runs.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CDialog* CDialog_Construct(CDialog* dialog, uint templateId, CWnd* parent);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SABrowseTree_Refresh(SABrowseTree* tree);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SABrowseTree_Clear(SABrowseTree* tree);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SABrowseTree_ExpandItem(SABrowseTree* tree, ushort first, ushort second);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SABrowseTree_SelectItem(SABrowseTree* tree, ushort first, ushort second);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SABrowseTree_Connect(SABrowseTree* tree);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SABrowseTree_Disconnect(SABrowseTree* tree);

	/// <summary>
	/// The base handler runs UpdateData(TRUE) and ends the dialog with IDOK only if that succeeds,
	/// so failed validation leaves the dialog open.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CDialog_OnOK(CDialog* dialog);

	/// <summary>
	/// Writes the host and port of the address into caller-owned outputs. host must be a
	/// constructed string, and port must point at writable memory.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SockAddress_GetAddress(SockAddress* address, CString* host, uint* port);

	/// <summary>
	/// Fills host, port and name, all owned by the caller, and returns an int result. The two
	/// CString outputs must already be constructed.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SABrowseTree_GetSelection(SABrowseTree* tree, CString* host, uint* port, CString* name);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SABrowseTree_Destroy(SABrowseTree* tree);

	/// <summary>
	/// Builds the tree object in caller storage. SABrowseTree_Connect and SABrowseTree_Disconnect
	/// then act on that same pointer until SABrowseTree_Destroy.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe SABrowseTree* SABrowseTree_Construct(SABrowseTree* tree);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SockAddress_Destroy(SockAddress* address);

	/// <summary>
	/// Builds an address with default contents. The overload with host and port fills it in a
	/// single step.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe SockAddress* SockAddress_Construct(SockAddress* address);

	/// <summary>
	/// Blocks the calling thread for at least the given number of milliseconds and processes no
	/// messages, so windows on a UI thread stop repainting meanwhile. Sleep(0) gives up only the
	/// rest of the current time slice.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint milliseconds);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Transform_SetIdentity(Transform* transform);

	/// <summary>
	/// Builds a transform and returns the same pointer. Transform_SetIdentity resets it to identity
	/// at any later time.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Transform* Transform_Construct(Transform* transform);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Facet_Destroy(std.locale.facet* facet);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Exception_Destroy(std.exception* exception);

	/// <summary>
	/// Builds exception as a copy of source, including its message.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.exception* Exception_Construct(std.exception* exception, std.exception* source);

	/// <summary>
	/// Builds a full CString copy from a simple string base object.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CString* CString_ConstructFromSimple(CString* text, CSimpleString* source);

	/// <summary>
	/// Adds the runtime class to the module's class list, so that dynamic creation and lookup by
	/// class name can find it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AfxClassInit(CRuntimeClass* runtimeClass);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CRuntimeClass* GetRegisteredClass();

	/// <summary>
	/// Allocates size bytes with C++ operator new, and the memory must go back through delete
	/// rather than free. The C# @ prefix lets the keyword serve as the method name.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(uint size);

	/// <summary>
	/// Refills the archive's buffer so that at least bytesNeeded bytes are available. If the file
	/// cannot supply them, an archive exception is thrown.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CArchive_FillBuffer(CArchive* archive, uint bytesNeeded);

	/// <summary>
	/// Throws an MFC archive exception carrying cause and the file name, and never returns to the
	/// caller.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AfxThrowArchiveException(int cause, ushort* fileName);

	/// <summary>
	/// Writes any buffered archive bytes to the underlying file. Data is not reliably on disk until
	/// this or closing the archive has run.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CArchive_Flush(CArchive* archive);

	/// <summary>
	/// Returns a writable buffer of at least minimumLength characters plus a terminator. The
	/// string's recorded length is stale until the buffer is released, so no other call on the
	/// string should come in between.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* CSimpleString_GetBuffer(CSimpleString* text, int minimumLength);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SplitString(CString* text, CStringArray* parts);

	/// <summary>
	/// Returns milliseconds since system start as 32 bits, so it wraps to 0 after 2^32 ms, about
	/// 49.7 days. Elapsed time computed with unsigned subtraction survives one wrap: a start of
	/// 4294967000 and a now of 200 give 496 ms.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetTickCount();

	/// <summary>
	/// Stores value at index, growing the array first when index lies past the end; the new slots
	/// in between hold empty strings. Setting index 4 in a 2-element array leaves slots 2 and 3
	/// empty and makes the size 5.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CStringArray_SetAtGrow(CStringArray* array, int index, ushort* value);

	/// <summary>
	/// Scales the vector in place. Its length after the call can be checked with Vector_Length.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void Vector_Normalize(Vector* vector);

	/// <summary>
	/// Copies source into target and returns target. Both transforms must already be constructed.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Transform* Transform_Assign(Transform* target, Transform* source);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Delay(double seconds, int processMessages);

	/// <summary>
	/// The same growth rule as the wide-string overload, but copies from a constructed CString,
	/// which the caller still owns and destroys.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CStringArray_SetAtGrow(CStringArray* array, int index, CString* value);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ProcessWaitingMessages(HWND__* window);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void GARSALIAProgress_SetPosition(GARSALIAProgress* progress, int position);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GARSALIAProgress_SetStatus(GARSALIAProgress* progress, CString* text);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GARSALIAProgress_SetTitle(GARSALIAProgress* progress, CString* text);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void GARSALIAProgress_Destroy(GARSALIAProgress* progress);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern GARSALIAProgress* GARSALIAProgress_Construct(GARSALIAProgress* progress, CString* title, int* minimum, int* maximum);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CriticalSectionLock_Destroy(CriticalSectionLock* sectionLock);

	/// <summary>
	/// The lock takes the wrapper's address, so the wrapper must stay at a fixed native address,
	/// not inside a movable managed object, for as long as the lock refers to it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CriticalSectionLock* CriticalSectionLock_Construct(CriticalSectionLock* sectionLock, CriticalSectionWrapper* section);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CriticalSectionWrapper_Destroy(CriticalSectionWrapper* section);

	/// <summary>
	/// Builds the wrapper that lock objects point at. It must outlive every lock constructed on it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CriticalSectionWrapper* CriticalSectionWrapper_Construct(CriticalSectionWrapper* section);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int QuickSock_Send(QuickSock* socket, CObject* message);

	/// <summary>
	/// Copies source's contents into target. Both vectors must already be constructed.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void GenVec_Copy(GenVec* target, GenVec* source);

	/// <summary>
	/// Replaces target's text with a null-terminated wide string and returns target.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CString* CString_Assign(CString* target, ushort* source);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void QuickSock_Destroy(QuickSock* socket);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe QuickSock* QuickSock_Construct(QuickSock* socket, int first, int second);

	/// <summary>
	/// Copies exactly length characters, so the source needs no terminator and may contain zero
	/// characters, which become part of the string.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CString* CString_Construct(CString* text, ushort* source, int length);

	/// <summary>
	/// Converts length narrow bytes to wide characters using the active code page. In multibyte
	/// code pages one byte does not necessarily make one character.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CString* CString_Construct(CString* text, sbyte* source, int length);

	/// <summary>
	/// Returns null on failure rather than throwing. The memory must be released with free, never
	/// with delete.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* malloc(uint size);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void free(void* memory);

	/// <summary>
	/// Returns the number of bytes copied, which falls short of count when the archive runs out of
	/// data. A result of 0 for a count above 0 means nothing was left.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint CArchive_Read(CArchive* archive, void* buffer, uint count);

	/// <summary>
	/// Reads the length prefix that AfxWriteStringLength writes, and sets charSize to 1 for narrow
	/// or 2 for wide characters. The bytes to read are length * charSize, so 10 wide characters are
	/// 20 bytes.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint AfxReadStringLength(CArchive* archive, int* charSize);

	/// <summary>
	/// Copies count bytes into the archive's buffer and flushes to the file as the buffer fills.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CArchive_Write(CArchive* archive, void* buffer, uint count);

	/// <summary>
	/// Writes the length prefix for a following string of length characters. unicode marks the
	/// characters as wide, so a reader knows to read twice as many bytes.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AfxWriteStringLength(CArchive* archive, uint length, int unicode);

	/// <summary>
	/// Counts characters, not bytes, and leaves out the terminator; an empty string gives 0.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CSimpleString_GetLength(CSimpleString* text);

	/// <summary>
	/// Throws an MFC out-of-memory exception and never returns to the caller.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowMemoryException();

	/// <summary>
	/// Throws an MFC OLE exception carrying the given result code and never returns to the caller.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AfxThrowOleException(int result);

	/// <summary>
	/// Searches from start (zero-based) and returns the index of the first match, or -1 if there is
	/// none. Finding "," in "a,b,c" from index 2 returns 3.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CString_Find(CString* text, ushort* search, int start);

	/// <summary>
	/// Stores item at index, growing the array with null slots when index lies past the end. The
	/// array holds only the pointer, so the object must outlive its slot or be removed first.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CObArray_SetAtGrow(CObArray* array, int index, CObject* item);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GARSALIALanguageSupport_GetLanguage(GARSALIALanguageSupport* languageSupport);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int SaveObject(ushort* fileName, CObject* item);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool GARSALIALanguageSupport_IsLoaded(GARSALIALanguageSupport* languageSupport);

	/// <summary>
	/// Posts WM_QUIT with exitCode. The message loop ends only when it retrieves that message, so
	/// code after this call still runs.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void PostQuitMessage(int exitCode);

	/// <summary>
	/// Fails and returns 0 when newFileName already exists. Because SetLastError is set, the reason
	/// can be read with Marshal.GetLastWin32Error right after the call.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int MoveFileW(ushort* existingFileName, ushort* newFileName);

	/// <summary>
	/// Returns nonzero on success. After a 0 result, Marshal.GetLastWin32Error must be read before
	/// any other import call overwrites the error.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int DeleteFileW(ushort* fileName);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CompareStrings(CString* first, CString* second);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int LoadObject(ushort* fileName, CObject* item);

	/// <summary>
	/// Removes count pointers starting at index and shifts later ones down without freeing any
	/// object. Removing 1 at index 0 from [A,B,C] leaves [B,C].
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CObArray_RemoveAt(CObArray* array, int index, int count);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int CompareText(ushort* first, ushort* second);

	/// <summary>
	/// Builds an address from a constructed host string and a port passed by pointer. The port must
	/// point at readable memory during the call.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe SockAddress* SockAddress_Construct(SockAddress* address, CString* host, uint* port);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void QuickSock_Connect(QuickSock* socket, SockAddress* address);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CObArray_Destroy(CObArray* array);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CObArray* CObArray_Construct(CObArray* array);

	/// <summary>
	/// Sets the element count. New slots are null, and slots cut off are dropped without freeing
	/// their objects.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CObArray_SetSize(CObArray* array, int size, int growBy);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int GenVec_GetSize(GenVec* vector);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double Vector_Length(Vector* vector);

	/// <summary>
	/// Fills the command-line info object from the process command line, so the application can act
	/// on any file name or switches it carries.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CWinApp_ParseCommandLine(CWinApp* application, CCommandLineInfo* commandLine);

	/// <summary>
	/// Sends profile settings to the registry under
	/// HKEY_CURRENT_USER\Software\&lt;key&gt;\&lt;application name&gt; instead of an INI file. It
	/// must run before any setting is read or written.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CWinApp_SetRegistryKey(CWinApp* application, ushort* registryKey);

	/// <summary>
	/// Enables hosting of ActiveX controls in dialogs. It must run before any dialog that contains
	/// such a control is created.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void AfxEnableControlContainer(COccManager* manager);

	/// <summary>
	/// Loads the prompt text from a string resource by id, then shows it like the text overload
	/// does and returns the button pressed.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int AfxMessageBox(uint promptId, uint type, uint helpId);

	/// <summary>
	/// Starts Windows Sockets for the application and returns nonzero on success. Socket calls made
	/// before a successful start fail.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int AfxSocketInit(WSAData* data);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CWinApp_InitInstance(CWinApp* application);

	/// <summary>
	/// Registers the common control window classes. A dialog containing such controls fails to
	/// create if this has not run first.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void InitCommonControls();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CWinApp_Destroy(CWinApp* application);

	/// <summary>
	/// Builds the application object in caller storage under the given name. Parsing the command
	/// line and setting the registry key act on that object later.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CWinApp* CWinApp_Construct(CWinApp* application, ushort* appName);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static extern bool CheckSingleInstance(ushort* name);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool CmdLineSocket_SendCommand(CmdLineSocket* socket, CString* command);

	/// <summary>
	/// Returns nonzero when the message was handled here, for example by dialog keyboard
	/// navigation. Such a message must not then be translated or dispatched.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CDialog_PreTranslateMessage(CDialog* dialog, tagMSG* message);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern AFX_EVENTSINKMAP* GetEventSinkMap();

	/// <summary>
	/// Returns 0 for unchecked, 1 for checked and 2 for indeterminate on three-state boxes. Test
	/// for == 1 when an indeterminate box must count as unchecked.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CWnd_IsDlgButtonChecked(CWnd* window, int controlId);

	/// <summary>
	/// Ends the dialog with IDCANCEL and does not exchange data, so members keep the values they
	/// had before the dialog opened.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CDialog_OnCancel(CDialog* dialog);

	/// <summary>
	/// Draws the icon with its top-left corner at x, y in device coordinates, at its default size.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int DrawIcon(HDC__* deviceContext, int x, int y, HICON__* icon);

	/// <summary>
	/// Returns client coordinates, so left and top are 0 and right and bottom give the width and
	/// height. An icon is centered by subtracting the icon metric and halving, so (32 - 32) / 2
	/// gives 0.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int GetClientRect(HWND__* window, tagRECT* rectangle);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int GetSystemMetrics(int index);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CPaintDC_Destroy(CPaintDC* deviceContext);

	/// <summary>
	/// Construction calls BeginPaint on the window and destruction calls EndPaint. The object
	/// therefore belongs only in WM_PAINT handling and must be destroyed before the handler
	/// returns.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CPaintDC* CPaintDC_Construct(CPaintDC* deviceContext, CWnd* window);

	/// <summary>
	/// Nonzero while the window is minimized, when the client area shows only the icon.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int IsIconic(HWND__* window);

	/// <summary>
	/// Adds an item at the end of the menu. flags choose a string item, a separator or a popup, and
	/// text is ignored for a separator.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int AppendMenuW(HMENU__* menu, uint flags, uint itemId, ushort* text);

	/// <summary>
	/// Replaces the string's text with the string resource of that id and returns nonzero if the
	/// resource was found; on 0 the text is not valid.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CString_LoadString(CString* text, uint resourceId);

	/// <summary>
	/// Returns a wrapper for the handle that may be temporary and freed at idle time, so it should
	/// not be kept past the current handler.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CMenu* CMenu_FromHandle(HMENU__* menu);

	/// <summary>
	/// With revert 0, returns the window's own copy of the system menu so it can be changed. With
	/// nonzero, restores the default menu and returns null.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HMENU__* GetSystemMenu(HWND__* window, int revert);

	/// <summary>
	/// Writes the first count characters into caller storage that must be destroyed later. A count
	/// beyond the length yields the whole string, so Left of "abc" with 5 gives "abc".
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CString* CString_Left(CString* text, CString* result, int count);

	/// <summary>
	/// Writes the last count characters into caller storage that must be destroyed later. Right of
	/// "robot" with 3 gives "bot".
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CString* CString_Right(CString* text, CString* result, int count);

	/// <summary>
	/// Builds result from two buffers with explicit lengths, so neither needs a terminator. Lengths
	/// 3 and 2 give a 5-character result.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void CSimpleString_Concatenate(CSimpleString* result, ushort* first, int firstLength, ushort* second, int secondLength);

	/// <summary>
	/// The get-area pointers keep begin &lt;= next &lt;= end. When next equals end, no buffered
	/// input remains and the buffer must be refilled.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* StreamBuffer_GetBegin(std.WideStreamBuffer* buffer);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* StreamBuffer_GetNext(std.WideStreamBuffer* buffer);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* StreamBuffer_GetEnd(std.WideStreamBuffer* buffer);

	/// <summary>
	/// The put-area start. Put pointers follow the same ordering rule as the get area.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* StreamBuffer_PutBegin(std.WideStreamBuffer* buffer);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.WideIos* WideIos_Construct(std.WideIos* stream);

	/// <summary>
	/// The last argument tells the constructor whether it also builds the shared virtual base. It
	/// is passed nonzero only when this stream is the complete object being built, so that the base
	/// is built exactly once.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.WideOutputStream* WideOutputStream_Construct(std.WideOutputStream* stream, std.WideStreamBuffer* buffer, [MarshalAs(UnmanagedType.U1)] bool isStandard, int constructVirtualBase);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.WideStreamBuffer* StreamBuffer_Construct(std.WideStreamBuffer* buffer);

	/// <summary>
	/// Sets the get area. next must lie within [begin, end], and setting next equal to end marks
	/// the area as used up.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void StreamBuffer_SetGet(std.WideStreamBuffer* buffer, ushort* begin, ushort* next, ushort* end);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void StreamBuffer_Init(std.WideStreamBuffer* buffer);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint Codecvt_GetCategory(std.locale.facet** facet, std.locale* locale);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe uint LocaleId_GetIndex(std.locale.id* id);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.bad_cast* BadCast_Construct(std.bad_cast* exception, sbyte* message);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern std.locale._Locimp* Locale_Init();

	/// <summary>
	/// True when the conversion is the identity, so in and out would report noconv and bytes can be
	/// copied as characters directly.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool CodecvtBase_AlwaysNoConversion(std.codecvt_base* codecvt);

	/// <summary>
	/// Writes into [first, last) the bytes that return state to its initial shift state, and
	/// reports through next where writing stopped.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int Codecvt_Unshift(std.WideCodecvt* codecvt, int* state, sbyte* first, sbyte* last, sbyte** next);

	/// <summary>
	/// Flushes and closes the stream. The stream pointer must not be used afterwards, even when the
	/// call returns EOF.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fclose(_iobuf* stream);

	/// <summary>
	/// Writes out buffered output for the stream and returns 0 on success or EOF on a write error.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fflush(_iobuf* stream);

	/// <summary>
	/// Must be called after opening and before any other operation on the stream, because it
	/// replaces the stream's buffering.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int setvbuf(_iobuf* stream, sbyte* buffer, int mode, uint size);

	/// <summary>
	/// The position is an opaque 64-bit value. Only a value that fgetpos produced on the same
	/// stream is valid here.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fsetpos(_iobuf* stream, long* position);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fgetpos(_iobuf* stream, long* position);

	/// <summary>
	/// origin 0, 1 or 2 measures offset from the start, the current position or the end. An offset
	/// of -4 with origin 2 lands 4 bytes before the end.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _fseeki64(_iobuf* stream, long offset, int origin);

	/// <summary>
	/// Throws std::out_of_range with the given message and never returns to the caller.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ThrowOutOfRange(sbyte* message);

	/// <summary>
	/// Copies count bytes and, unlike memcpy, handles overlapping ranges. count is a 32-bit size_t
	/// here.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* memmove(void* destination, void* source, uint count);

	/// <summary>
	/// Converts bytes in [first, last) to wide characters in [targetFirst, targetLast) and reports
	/// where each side stopped through next and targetNext. The result is ok (0), partial (1),
	/// error (2) or noconv (3), and partial means more input or more room is needed.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int Codecvt_In(std.WideCodecvt* codecvt, int* state, sbyte* first, sbyte* last, sbyte** next, ushort* targetFirst, ushort* targetLast, ushort** targetNext);

	/// <summary>
	/// The put-area pointers keep begin &lt;= next &lt;= end. When next equals end, the buffer is
	/// full and must be flushed before more is written.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* StreamBuffer_PutNext(std.WideStreamBuffer* buffer);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* StreamBuffer_PutEnd(std.WideStreamBuffer* buffer);

	/// <summary>
	/// Returns the number of whole items written, which falls below count on error. Writing 3 items
	/// of 4 bytes where only 10 bytes go out returns 2.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint fwrite(void* buffer, uint size, uint count, _iobuf* stream);

	/// <summary>
	/// The reverse of Codecvt_In: it converts wide characters to bytes and uses the same result
	/// codes and stopping pointers.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int Codecvt_Out(std.WideCodecvt* codecvt, int* state, ushort* first, ushort* last, ushort** next, sbyte* targetFirst, sbyte* targetLast, sbyte** targetNext);

	/// <summary>
	/// Throws std::length_error with the given message and never returns to the caller.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ThrowLengthError(sbyte* message);

	/// <summary>
	/// Builds an exception holding the message that the pointer refers to. The message text must
	/// stay valid for as long as the exception may report it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.exception* Exception_Construct(std.exception* exception, sbyte** message);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* exceptionObject, int rethrow);

	/// <summary>
	/// Reports the byte size of the storage that __CxxRegisterExceptionObject fills, so the caller
	/// can size that storage from it.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* exceptionPointers);

	/// <summary>
	/// Pairs with __CxxUnregisterExceptionObject around the handling of one caught C++ exception.
	/// storage must stay valid until the matching unregister.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buildObject);

	/// <summary>
	/// Raises the C++ exception that throwInfo describes and never returns. From then on the
	/// exception machinery owns the object.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* StreamBuffer_IncrementGet(std.WideStreamBuffer* buffer);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ushort* StreamBuffer_IncrementPut(std.WideStreamBuffer* buffer);

	/// <summary>
	/// _lock_file and _unlock_file bracket a run of calls on the same stream so that other threads
	/// cannot interleave. Every lock needs one unlock on every path, or other threads block on that
	/// stream forever.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _unlock_file(_iobuf* stream);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _lock_file(_iobuf* stream);

	/// <summary>
	/// The same pairing rule for a numbered runtime lock: the number passed here must match the
	/// later UnlockCrt call.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void LockCrt(int lockNumber);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void UnlockCrt(int lockNumber);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void StreamBuffer_Destroy(std.WideStreamBuffer* buffer);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void WideOutputStream_Destroy(std.WideOutputStream* stream);

	/// <summary>
	/// Builds an empty string that takes its buffers from the given string manager rather than the
	/// default one.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe CString* CString_Construct(CString* text, ATL.IAtlStringMgr* stringManager);

	/// <summary>
	/// Returns the string manager that owns this string's buffer. A new string built with it shares
	/// the same allocation source.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.IAtlStringMgr* CString_GetManager(CString* text);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool SAMachineBase_SendStatusUpdate(SAMachineBase* machine, SAMBMachineStatusUpdate* update);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool SAMachineBase_SendObject(SAMachineBase* machine, CObject* message);

	/// <summary>
	/// Takes a 16-bit index, so only indexes 0 to 65535 are reachable, while GetSize returns an
	/// int. A loop over GetSize passes indexes below it, so a size of 3 allows 0, 1 and 2.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe Transform* TransformArray_GetAt(TransformArray* array, ushort index);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int TransformArray_GetSize(TransformArray* array);

	/// <summary>
	/// Skips leading whitespace, reads an optional sign and digits, and stops at the first other
	/// character. It returns 0 when no digits come first, so "42mm" gives 42 and "mm" gives 0, and
	/// a result of 0 cannot by itself tell failure from a real zero.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int _wtoi(ushort* text);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void MachineStatusUpdate_Destroy(SAMBMachineStatusUpdate* update);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe SAMBMachineStatusUpdate* MachineStatusUpdate_Construct(SAMBMachineStatusUpdate* update);

	/// <summary>
	/// Returns a one-byte native bool, marshaled as U1, for the same machine object that Connect
	/// and Disconnect act on.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool SAMachineBase_IsConnected(SAMachineBase* machine);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ParseNumber(ushort* text);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool SAMachineBase_Connect(SAMachineBase* machine);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool SAMachineBase_Disconnect(SAMachineBase* machine);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe SockAddress* SockAddress_Copy(SockAddress* target, SockAddress* source);

	/// <summary>
	/// Returns 0 on success. When count exceeds destinationSize it copies nothing, zeroes the
	/// destination and returns an error code, so a count of 20 into a 16-byte destination fails.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int memcpy_s(void* destination, uint destinationSize, void* source, uint count);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void SAMachineBase_Destroy(SAMachineBase* machine);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe SAMachineBase* SAMachineBase_Construct(SAMachineBase* machine);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void WideIos_Destroy(std.WideIos* stream);

	/// <summary>
	/// Pushes one wide character back so the next read returns it. It returns WEOF (0xFFFF) on
	/// failure, and only one pushback is guaranteed.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ushort ungetwc(ushort character, _iobuf* stream);

	/// <summary>
	/// Pushes one byte back so the next read returns it. It returns EOF (-1) on failure, and
	/// pushing back EOF itself fails.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int ungetc(int character, _iobuf* stream);

	/// <summary>
	/// Writes one wide character and returns it, or WEOF (0xFFFF) on error.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ushort fputwc(ushort character, _iobuf* stream);

	/// <summary>
	/// Returns WEOF (0xFFFF) at end of file or on error. Check feof or ferror to tell which one
	/// happened.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern ushort fgetwc(_iobuf* stream);

	/// <summary>
	/// Returns an int so that EOF (-1) stays distinct from byte 255, which comes back as 255.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fgetc(_iobuf* stream);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void MPResult_Copy(MPResult* target, MPResult* source);

	/// <summary>
	/// These runtime class records are passed to CObject_IsKindOf to test a received object's type
	/// before treating it as that class.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CRuntimeClass* GetMachineStatusClass();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CRuntimeClass* GetTransformClass();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern CRuntimeClass* GetTransformArrayClass();

	/// <summary>
	/// Nonzero when the object's class is runtimeClass or derives from it. Checking before a cast
	/// prevents an object of another type from being read with the wrong layout.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int CObject_IsKindOf(CObject* item, CRuntimeClass* runtimeClass);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int QuickSock_Receive(QuickSock* socket, CObject* message);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void MPResult_Destroy(MPResult* result);

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe MPResult* MPResult_Construct(MPResult* result);

	/// <summary>
	/// Frees the section's resources. No thread may own it or wait on it at that point, and it must
	/// be initialized again before any further use.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.StdCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* section);

	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	/// <summary>
	/// Reports a runtime error by its number and ends the process; it does not return.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _amsg_exit(int errorNumber);

	/// <summary>
	/// Sets the value that buffer-overrun checks compare on stack frames. It must run before any
	/// function that uses the check returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	/// <summary>
	/// Runs the registered exit routines and flushes streams but leaves the process running.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);

	/// <summary>
	/// Ends the program abnormally and does not return.
	/// </summary>
	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	[DllImport("", SetLastError = true, CallingConvention = CallingConvention.ThisCall, EntryPoint = ""), MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.locale.facet* Facet_Construct(std.locale.facet* facet);
}
