/*
 * Exposes the host application's commands and state to managed scripts by forwarding each call to
 * csappc.dll. CSAPPDLL holds the raw platform-invoke declarations, and CSApplication is the public
 * face whose members each make one native call. State such as the open file, selection, message
 * and return code lives on the native side and is read fresh on every access. Wrapper objects go
 * down as their Handle, and handles coming back are turned into wrappers through ObjectMapper.
 */
using System;
using System.Runtime.InteropServices;

namespace csdb
{
	/// <summary>
	/// Every import names csappc.dll with StdCall and CharSet.Unicode, so string arguments travel
	/// as UTF-16 and each signature must match its native export exactly; a missing or misnamed
	/// export raises EntryPointNotFoundException on the first call, not when the class loads.
	/// </summary>
	class CSAPPDLL
	{
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void Open(string filePath);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void Create(string filePath, bool overwrite);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void Save();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void Close(bool save);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void Quit();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void DisableUiUpdates();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void TraceObjectMessage(string message, UIntPtr dbobject);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void SelectPrevious();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void SelectNext();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void ExecuteMacro(string name);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void Trace(string message);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void EnableUiUpdates();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void CalculateProject();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void ClearOutput();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void DecreaseCurrentTaskWork();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void DeleteCurrentObject();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void Undo();

		/// <summary>
		/// With no MarshalAs attribute, the bool result is read as a 4-byte Win32 BOOL where any
		/// nonzero value becomes true; the bool results of LockFullProject, UpdateServer and
		/// getHasChanges are read the same way.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool LockItem(UIntPtr item);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void MoveCurrentTaskEarlier();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void DeleteCurrentTaskWithoutChildren();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void Cut(bool additional);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void UpdateWindows();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool LockFullProject();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void DowngradeCurrentTask();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void SaveAs(string filePath, bool overwrite);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void UnlockItem(UIntPtr item);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void Redo();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void Copy(bool additional);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void UpgradeCurrentTask();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void Paste();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void MoveCurrentTaskLater();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void UpdateClient();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void DumpStatistics();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void ReleaseAllLocks();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void IncreaseCurrentTaskWork();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool UpdateServer(bool releaseLocks);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void CheckDatabase();

		/// <summary>
		/// Both paths are positional strings, server file first and local file second, and must
		/// stay in the order the native export expects.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void OpenServerFile(string serverFile, string localFile);

		/// <summary>
		/// After the path come one int and ten bools, all positional, so the order here, in
		/// CSApplication.WriteHtmlReport and in the native export must agree; swapping two bools
		/// still compiles but silently exchanges their meaning.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void WriteHtmlReport(string outputFile, int imageWidth, bool resourceVacations, bool resourceOverview, bool autoScaledSingleTasks, bool thirtyDaySingleTasks, bool ninetyDaySingleTasks, bool oneYearSingleTasks, bool autoScaledProject, bool thirtyDayProject, bool ninetyDayProject, bool oneYearProject);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void SelectOutputPrevious();

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void SelectOutputNext();

		/// <summary>
		/// From here on the imports give EntryPoint explicitly, and it equals the method name, so
		/// the managed method can be renamed only while EntryPoint keeps the native name.
		/// </summary>
		[DllImport("csappc.dll", EntryPoint = "getHasChanges", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool getHasChanges();

		[DllImport("csappc.dll", EntryPoint = "getDatabase", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getDatabase();

		/// <summary>
		/// For a string return the marshaller copies the native UTF-16 text and then frees the
		/// native buffer with CoTaskMemFree, so the export must hand over memory allocated that
		/// way; CSBase instead receives raw pointers and copies them with PtrToStringUni.
		/// </summary>
		[DllImport("csappc.dll", EntryPoint = "getCurrentFilePath", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getCurrentFilePath();

		[DllImport("csappc.dll", EntryPoint = "setReturnCode", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setReturnCode(int value);

		[DllImport("csappc.dll", EntryPoint = "getReturnCode", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern int getReturnCode();

		[DllImport("csappc.dll", EntryPoint = "setSelectedObject", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setSelectedObject(UIntPtr value);

		[DllImport("csappc.dll", EntryPoint = "getSelectedObject", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getSelectedObject();

		[DllImport("csappc.dll", EntryPoint = "setMessage", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setMessage(string value);

		[DllImport("csappc.dll", EntryPoint = "getMessage", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getMessage();

		/// <summary>
		/// eViewType crosses the boundary as its underlying integer, so its member values must
		/// match the native numbering.
		/// </summary>
		[DllImport("csappc.dll", EntryPoint = "setActiveView", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setActiveView(eViewType value);

		[DllImport("csappc.dll", EntryPoint = "getActiveView", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern eViewType getActiveView();
	}

	/// <summary>
	/// Each member wraps exactly one CSAPPDLL call; the only work added is turning CSItem arguments
	/// into handles and returned handles into wrappers through ObjectMapper.
	/// </summary>
	public class CSApplication
	{
		public static void Open(string filePath) { CSAPPDLL.Open(filePath); }
		public static void Create(string filePath, bool overwrite) { CSAPPDLL.Create(filePath, overwrite); }
		public static void Save() { CSAPPDLL.Save(); }
		/// <summary>
		/// Only the save flag is forwarded; HasChanges can be read first when the choice should
		/// depend on unsaved edits.
		/// </summary>
		public static void Close(bool save) { CSAPPDLL.Close(save); }
		public static void Quit() { CSAPPDLL.Quit(); }
		/// <summary>
		/// No state is kept here, so pairing this with EnableUiUpdates, including when a script
		/// throws in between, is left to the caller.
		/// </summary>
		public static void DisableUiUpdates() { CSAPPDLL.DisableUiUpdates(); }
		/// <summary>
		/// dbobject.Handle is read before the native call, so a null dbobject throws
		/// NullReferenceException and nothing is traced.
		/// </summary>
		public static void TraceObjectMessage(string message, CSItem dbobject) { CSAPPDLL.TraceObjectMessage(message, dbobject.Handle); }
		public static void SelectPrevious() { CSAPPDLL.SelectPrevious(); }
		public static void SelectNext() { CSAPPDLL.SelectNext(); }
		public static void ExecuteMacro(string name) { CSAPPDLL.ExecuteMacro(name); }
		public static void Trace(string message) { CSAPPDLL.Trace(message); }
		public static void EnableUiUpdates() { CSAPPDLL.EnableUiUpdates(); }
		public static void CalculateProject() { CSAPPDLL.CalculateProject(); }
		public static void ClearOutput() { CSAPPDLL.ClearOutput(); }
		public static void DecreaseCurrentTaskWork() { CSAPPDLL.DecreaseCurrentTaskWork(); }
		public static void DeleteCurrentObject() { CSAPPDLL.DeleteCurrentObject(); }
		public static void Undo() { CSAPPDLL.Undo(); }
		/// <summary>
		/// A null item throws NullReferenceException here, as in UnlockItem and the SelectedObject
		/// setter; the bool is the native result unchanged.
		/// </summary>
		public static bool LockItem(CSItem item) { return CSAPPDLL.LockItem(item.Handle); }
		public static void MoveCurrentTaskEarlier() { CSAPPDLL.MoveCurrentTaskEarlier(); }
		public static void DeleteCurrentTaskWithoutChildren() { CSAPPDLL.DeleteCurrentTaskWithoutChildren(); }
		public static void Cut(bool additional) { CSAPPDLL.Cut(additional); }
		public static void UpdateWindows() { CSAPPDLL.UpdateWindows(); }
		public static bool LockFullProject() { return CSAPPDLL.LockFullProject(); }
		public static void DowngradeCurrentTask() { CSAPPDLL.DowngradeCurrentTask(); }
		public static void SaveAs(string filePath, bool overwrite) { CSAPPDLL.SaveAs(filePath, overwrite); }
		public static void UnlockItem(CSItem item) { CSAPPDLL.UnlockItem(item.Handle); }
		public static void Redo() { CSAPPDLL.Redo(); }
		public static void Copy(bool additional) { CSAPPDLL.Copy(additional); }
		public static void UpgradeCurrentTask() { CSAPPDLL.UpgradeCurrentTask(); }
		public static void Paste() { CSAPPDLL.Paste(); }
		public static void MoveCurrentTaskLater() { CSAPPDLL.MoveCurrentTaskLater(); }
		public static void UpdateClient() { CSAPPDLL.UpdateClient(); }
		public static void DumpStatistics() { CSAPPDLL.DumpStatistics(); }
		public static void ReleaseAllLocks() { CSAPPDLL.ReleaseAllLocks(); }
		public static void IncreaseCurrentTaskWork() { CSAPPDLL.IncreaseCurrentTaskWork(); }
		/// <summary>
		/// The releaseLocks flag and the bool result both pass through unchanged; no retry or lock
		/// bookkeeping happens on the managed side.
		/// </summary>
		public static bool UpdateServer(bool releaseLocks) { return CSAPPDLL.UpdateServer(releaseLocks); }
		public static void CheckDatabase() { CSAPPDLL.CheckDatabase(); }
		public static void OpenServerFile(string serverFile, string localFile) { CSAPPDLL.OpenServerFile(serverFile, localFile); }
		public static void WriteHtmlReport(string outputFile, int imageWidth, bool resourceVacations, bool resourceOverview, bool autoScaledSingleTasks, bool thirtyDaySingleTasks, bool ninetyDaySingleTasks, bool oneYearSingleTasks, bool autoScaledProject, bool thirtyDayProject, bool ninetyDayProject, bool oneYearProject)
		{
			CSAPPDLL.WriteHtmlReport(outputFile, imageWidth, resourceVacations, resourceOverview, autoScaledSingleTasks, thirtyDaySingleTasks, ninetyDaySingleTasks, oneYearSingleTasks, autoScaledProject, thirtyDayProject, ninetyDayProject, oneYearProject);
		}
		public static void SelectOutputPrevious() { CSAPPDLL.SelectOutputPrevious(); }
		public static void SelectOutputNext() { CSAPPDLL.SelectOutputNext(); }

		/// <summary>
		/// Read from native code on every access, so two reads around a Save can differ.
		/// </summary>
		public static bool HasChanges { get { return CSAPPDLL.getHasChanges(); } }
		/// <summary>
		/// ObjectMapper returns the live wrapper already registered for this handle, releasing the
		/// extra native handle just obtained, or builds one by class type; a zero handle or an
		/// unknown class type yields null, and a wrapper of another type makes the cast throw
		/// InvalidCastException.
		/// </summary>
		public static CSRoot Database { get { return (CSRoot)ObjectMapper.createCSObject(CSAPPDLL.getDatabase()); } }
		public static string CurrentFilePath { get { return CSAPPDLL.getCurrentFilePath(); } }
		/// <summary>
		/// Stored on the native side; the getter asks csappc.dll each time rather than caching what
		/// the setter wrote.
		/// </summary>
		public static int ReturnCode { get { return CSAPPDLL.getReturnCode(); } set { CSAPPDLL.setReturnCode(value); } }
		/// <summary>
		/// The getter maps the handle as Database does, giving null for a zero handle and throwing
		/// if the wrapper is not a CSItem; the setter reads value.Handle first, so null cannot be
		/// passed to clear the selection.
		/// </summary>
		public static CSItem SelectedObject { get { return (CSItem)ObjectMapper.createCSObject(CSAPPDLL.getSelectedObject()); } set { CSAPPDLL.setSelectedObject(value.Handle); } }
		/// <summary>
		/// The getter's returned string follows the same marshalling and freeing rule as
		/// getCurrentFilePath.
		/// </summary>
		public static string Message { get { return CSAPPDLL.getMessage(); } set { CSAPPDLL.setMessage(value); } }
		public static eViewType ActiveView { get { return CSAPPDLL.getActiveView(); } set { CSAPPDLL.setActiveView(value); } }
	}
}
