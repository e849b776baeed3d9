/*
 * Binds managed static methods to exported functions of a native plan library through platform
 * invoke, so managed code reads and changes plan objects by passing opaque handles. Each
 * declaration takes the handle it acts on as its first argument, and the suffix after the
 * underscore groups the calls. Many groups share one shape: create, find by name, a Count and At
 * pair, a Collection getter and a bool-returning remove. No state lives on the managed side, and
 * every call goes straight to native code. The runtime loads the library and binds each entry
 * point on that method's first call, so DllNotFoundException or EntryPointNotFoundException
 * surfaces there.
 */
using System;
using System.Runtime.InteropServices;

namespace csdb
{
	/// <summary>
	/// Declares the native entry points of the plan database in csappc.dll, in the same form as
	/// CSAPPDLL: StdCall, Unicode strings, handles as UIntPtr, dates as day or minute counts.
	/// </summary>
	class CDLLFunctions
	{
		/// <summary>
		/// With no EntryPoint given, the export is found by the method name. Because CharSet is
		/// Unicode and ExactSpelling is left false, the runtime on Windows first tries that name
		/// with a W appended, then falls back to the plain name. A caller walking aggregations uses
		/// indices from 0 while below this count, so a count of 2 allows indices 0 and 1.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getCIAggregationCount(UIntPtr handle);

		/// <summary>
		/// Both indices are uint, so swapping the aggregation index and the member index still
		/// compiles; only the argument order keeps them apart. The member index belongs to the
		/// range that getCIAggregationMemberCount gives for the same aggregation index. For
		/// example, a member count of 3 for aggregation 1 allows calls with (handle, 1, 0) through
		/// (handle, 1, 2).
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getCIAggregationMemberAt(UIntPtr handle, uint aggregationIndex, uint memberIndex);

		/// <summary>
		/// Counts come back as uint, so a loop bound written as count - 1 wraps when the count is
		/// 0. In an unchecked context 0u - 1 is 4294967295, and a loop using i &lt;= count - 1
		/// would then run with indices far past the end, so compare i &lt; count instead.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getCIAggregationMemberCount(UIntPtr handle, uint aggregationIndex);

		/// <summary>
		/// Returns the aggregation type as a bare uint rather than an enum, so callers compare it
		/// with numbers of their own. The index here comes from the same aggregation range used by
		/// getCIAggregationMemberCount.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getCIAggregationType(UIntPtr handle, uint index);

		/// <summary>
		/// Takes only a handle and returns a plain uint, while getClassType_Object below returns an
		/// eClassType. Converting between the two is a plain cast, with no check that the number
		/// names a defined member.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getClassType(UIntPtr handle);

		/// <summary>
		/// UIntPtr values are plain numbers to the runtime, and no finalizer or SafeHandle ties a
		/// handle to a managed object's lifetime, so nothing is released unless managed code passes
		/// a handle here explicitly. After this call, any managed variable that held the handle
		/// still holds the same number, and the runtime does not stop it from being passed to other
		/// calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void releaseHandle(UIntPtr handle);

		/// <summary>
		/// The return is declared as IntPtr instead of string, so the marshaler neither copies nor
		/// frees whatever the pointer refers to. The caller has to read that memory itself through
		/// the Marshal class and follow the native side's rules on who frees it.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern IntPtr getCIObjectPath_Object(UIntPtr handle);

		/// <summary>
		/// An enum return is marshaled as the enum's underlying integer type, so eClassType must
		/// match the width of the native return value. A number with no named member still arrives
		/// as that value cast to eClassType, without an exception.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern eClassType getClassType_Object(UIntPtr handle);

		/// <summary>
		/// A bool return without a MarshalAs attribute is treated as a four-byte Win32 BOOL: any
		/// nonzero native value becomes true, and only zero becomes false.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool getIsWritable_Object(UIntPtr handle);

		/// <summary>
		/// Returns the parent as a handle of the same UIntPtr form, so it can be passed straight
		/// back into the _Object calls. That includes getParent_Object itself, to climb more than
		/// one level.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getParent_Object(UIntPtr handle);

		/// <summary>
		/// Gives the item's own check state, while getChildCheckState_Item below asks the same
		/// handle about its children. Reading both takes two separate crossings into native code.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern eCheckState getCheckState_Item(UIntPtr handle);

		/// <summary>
		/// Returns eCheckState through its underlying integer, like getCheckState_Item, and takes
		/// no parameter beyond the item handle.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern eCheckState getChildCheckState_Item(UIntPtr handle);

		/// <summary>
		/// Read side of the conflict flag; the result follows the four-byte BOOL rule described for
		/// getIsWritable_Object.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool getConflictDetected_Item(UIntPtr handle);

		/// <summary>
		/// Another raw IntPtr result, handled like getCIObjectPath_Object: the runtime does no
		/// conversion or cleanup on it.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern IntPtr getUniqueID_Item(UIntPtr handle);

		/// <summary>
		/// A bool argument without MarshalAs is sent as a four-byte BOOL, with true passed as 1 and
		/// false as 0.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setConflictDetected_Item(UIntPtr handle, bool value);

		/// <summary>
		/// For a string return, the marshaler reads a null-terminated UTF-16 buffer at the returned
		/// pointer and copies it into a new managed string. It then frees the native buffer with
		/// CoTaskMemFree, so the native side has to allocate it with the matching allocator. A null
		/// pointer comes back as a null string.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getDocumentation_NamedItem(UIntPtr handle);

		/// <summary>
		/// Uses the same copy-then-free return marshaling as getDocumentation_NamedItem, so each
		/// call produces a fresh managed string from a fresh native allocation.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getName_NamedItem(UIntPtr handle);

		/// <summary>
		/// A string argument is passed in only, as a pointer to null-terminated UTF-16 text that is
		/// valid for the length of the call. A null string becomes a null pointer. Native changes
		/// to the buffer are not copied back, so native code that needs the text later has to copy
		/// it.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setDocumentation_NamedItem(UIntPtr handle, string value);

		/// <summary>
		/// Sends the new name with the same in-only UTF-16 marshaling as
		/// setDocumentation_NamedItem. An empty string arrives as a pointer to a lone terminator,
		/// not as null.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setName_NamedItem(UIntPtr handle, string value);

		/// <summary>
		/// Returns the handle of a newly created configuration. The find, Count, At, Collection and
		/// remove calls for configurations on the same root share this handle form, so a handle
		/// from here can be passed to removeConfiguration_Root.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createConfiguration_Root(UIntPtr handle);

		/// <summary>
		/// Stored objects on the root follow the same create, find, Count, At, Collection and
		/// remove shape as configurations.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createStoredObject_Root(UIntPtr handle);

		/// <summary>
		/// Sends the name in as UTF-16 and returns a handle in the same form as
		/// createConfiguration_Root. The result can go straight to removeConfiguration_Root or to
		/// the _Configuration calls further down.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr findConfiguration_Root(UIntPtr handle, string name);

		/// <summary>
		/// Mirrors findConfiguration_Root for stored objects; its result fits the handle parameter
		/// of getContainedObject_StoredObject.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr findStoredObject_Root(UIntPtr handle, string name);

		/// <summary>
		/// Returns the client guid as a managed string, not as System.Guid, so a caller that needs
		/// a Guid parses it. The marshaler frees the native buffer after the copy.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getClientGuid_Root(UIntPtr handle);

		/// <summary>
		/// Walks configurations by index, from 0 while below getConfigurationCount_Root.
		/// getConfigurationCollection_Root offers another route: its UIntPtr result fits the handle
		/// parameter of getCount_Collection and getAt_Collection.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getConfigurationAt_Root(UIntPtr handle, uint index);

		/// <summary>
		/// Returns one handle for the whole list instead of one per item. Walking it through the
		/// _Collection calls therefore takes one count call, then one At call per index.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getConfigurationCollection_Root(UIntPtr handle);

		/// <summary>
		/// A uint count: with three configurations, getConfigurationAt_Root is called with 0, 1 and
		/// 2.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getConfigurationCount_Root(UIntPtr handle);

		/// <summary>
		/// The cost unit comes back as a string that the marshaler copies and frees;
		/// setCostUnit_Root below writes it.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getCostUnit_Root(UIntPtr handle);

		/// <summary>
		/// Returns the handle that the _ProjectRoot calls expect as their first argument.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getProjectRoot_Root(UIntPtr handle);

		/// <summary>
		/// Returns the handle that the _ResourceRoot calls expect as their first argument.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getResourceRoot_Root(UIntPtr handle);

		/// <summary>
		/// The size is a uint, so it tops out at 4294967295 on the managed side, and
		/// setServerFileSize_Root takes the same type. A larger long value has to be range-checked
		/// before a cast, because an unchecked cast keeps only the low 32 bits: 4294967296 becomes
		/// 0.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getServerFileSize_Root(UIntPtr handle);

		/// <summary>
		/// String return with copy-then-free marshaling; it pairs with setServerFile_Root.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getServerFile_Root(UIntPtr handle);

		/// <summary>
		/// Four-byte BOOL result, paired with setServerProject_Root.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool getServerProject_Root(UIntPtr handle);

		/// <summary>
		/// The server time is split over two uint calls, high and low. Each is a separate native
		/// crossing with its own setter below, so reading or writing both takes two calls, and the
		/// managed side keeps no combined value.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getServerTimeHigh_Root(UIntPtr handle);

		/// <summary>
		/// Low-half partner of getServerTimeHigh_Root; the runtime does nothing to combine the two.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getServerTimeLow_Root(UIntPtr handle);

		/// <summary>
		/// The root's start day is a uint; getStartDay_ProjectRoot reads a start day from the
		/// project root handle through a different entry point.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getStartDay_Root(UIntPtr handle);

		/// <summary>
		/// Index from 0 while below getStoredObjectCount_Root; each result fits
		/// getContainedObject_StoredObject.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getStoredObjectAt_Root(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getStoredObjectCollection_Root(UIntPtr handle);

		/// <summary>
		/// Count for the stored object list; when it is 0, the index loop must not run at all.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getStoredObjectCount_Root(UIntPtr handle);

		/// <summary>
		/// Takes the root handle first and the item handle second, and reports the outcome as a
		/// four-byte BOOL. After a true result, the managed variable still holds the same number
		/// for the item.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeConfiguration_Root(UIntPtr handle, UIntPtr item);

		/// <summary>
		/// Same shape as removeConfiguration_Root, applied to stored objects.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeStoredObject_Root(UIntPtr handle, UIntPtr item);

		/// <summary>
		/// Sends the guid as UTF-16 text, so a Guid value has to be turned into a string first, for
		/// example with ToString().
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setClientGuid_Root(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setCostUnit_Root(UIntPtr handle, string value);

		/// <summary>
		/// A C# int must be cast to uint here. Unchecked, -1 becomes 4294967295; in a checked
		/// context, the same cast throws OverflowException.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setServerFileSize_Root(UIntPtr handle, uint value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setServerFile_Root(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setServerProject_Root(UIntPtr handle, bool value);

		/// <summary>
		/// Writes only the high half; setServerTimeLow_Root writes the low half in a separate call.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setServerTimeHigh_Root(UIntPtr handle, uint value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setServerTimeLow_Root(UIntPtr handle, uint value);

		/// <summary>
		/// Takes the start day as a uint, the same type getStartDay_Root returns.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setStartDay_Root(UIntPtr handle, uint value);

		/// <summary>
		/// Creates a task under the project root handle. createTask_Task and createTask_Resource
		/// create tasks from their own kinds of handle.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createTask_ProjectRoot(UIntPtr handle);

		/// <summary>
		/// Looks up a task by UTF-16 name and returns a task handle that fits the _Task calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr findTask_ProjectRoot(UIntPtr handle, string name);

		/// <summary>
		/// Start day on the project root handle, a uint like the root's own start day;
		/// setStartDay_ProjectRoot writes it.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getStartDay_ProjectRoot(UIntPtr handle);

		/// <summary>
		/// Index from 0 while below getTaskCount_ProjectRoot. The returned handle fits the _Task
		/// calls, so walking the tree means calling getTaskCount_Task and getTaskAt_Task on each
		/// result in turn.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getTaskAt_ProjectRoot(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getTaskCollection_ProjectRoot(UIntPtr handle);

		/// <summary>
		/// A uint count of top-level tasks, used as the exclusive upper bound for
		/// getTaskAt_ProjectRoot.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getTaskCount_ProjectRoot(UIntPtr handle);

		/// <summary>
		/// The ten getters getTaskCustomName00_ProjectRoot through getTaskCustomName09_ProjectRoot
		/// differ only in the two digits of the export name and take no index. Choosing one by
		/// number therefore needs a switch or a delegate table in managed code. Each returns a
		/// copied string whose native buffer the marshaler frees.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getTaskCustomName00_ProjectRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getTaskCustomName01_ProjectRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getTaskCustomName02_ProjectRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getTaskCustomName03_ProjectRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getTaskCustomName04_ProjectRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getTaskCustomName05_ProjectRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getTaskCustomName06_ProjectRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getTaskCustomName07_ProjectRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getTaskCustomName08_ProjectRoot(UIntPtr handle);

		/// <summary>
		/// Last of the ten custom name getters; setTaskCustomName09_ProjectRoot is its setter.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getTaskCustomName09_ProjectRoot(UIntPtr handle);

		/// <summary>
		/// Removes a task handle from the project root and returns a BOOL. removeTask_Task and
		/// removeTask_Resource take the same item form on other parent handles.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeTask_ProjectRoot(UIntPtr handle, UIntPtr item);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setStartDay_ProjectRoot(UIntPtr handle, uint value);

		/// <summary>
		/// Each custom name setter takes its text as in-only UTF-16. The ten setters pair with the
		/// getters one to one by their digits, so 03 here matches getTaskCustomName03_ProjectRoot.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTaskCustomName00_ProjectRoot(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTaskCustomName01_ProjectRoot(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTaskCustomName02_ProjectRoot(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTaskCustomName03_ProjectRoot(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTaskCustomName04_ProjectRoot(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTaskCustomName05_ProjectRoot(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTaskCustomName06_ProjectRoot(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTaskCustomName07_ProjectRoot(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTaskCustomName08_ProjectRoot(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTaskCustomName09_ProjectRoot(UIntPtr handle, string value);

		/// <summary>
		/// The resource root holds three lists: calendars, free day sets and resources. Each list
		/// has its own create, find, At, Collection, Count and remove calls on the same resource
		/// root handle.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createCalendar_ResourceRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createFreeDaySet_ResourceRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createResource_ResourceRoot(UIntPtr handle);

		/// <summary>
		/// Finds a calendar by UTF-16 name; the resulting handle fits the _Calendar calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr findCalendar_ResourceRoot(UIntPtr handle, string name);

		/// <summary>
		/// Finds a free day set by name; the result fits the _FreeDaySet calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr findFreeDaySet_ResourceRoot(UIntPtr handle, string name);

		/// <summary>
		/// Finds a resource by name; the result fits the _Resource calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr findResource_ResourceRoot(UIntPtr handle, string name);

		/// <summary>
		/// Index from 0 while below getCalendarCount_ResourceRoot.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getCalendarAt_ResourceRoot(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getCalendarCollection_ResourceRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getCalendarCount_ResourceRoot(UIntPtr handle);

		/// <summary>
		/// Index from 0 while below getFreeDaySetCount_ResourceRoot.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getFreeDaySetAt_ResourceRoot(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getFreeDaySetCollection_ResourceRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getFreeDaySetCount_ResourceRoot(UIntPtr handle);

		/// <summary>
		/// Index from 0 while below getResourceCount_ResourceRoot; each result fits the _Resource
		/// calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getResourceAt_ResourceRoot(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getResourceCollection_ResourceRoot(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getResourceCount_ResourceRoot(UIntPtr handle);

		/// <summary>
		/// Like the other remove calls, the BOOL result reports the outcome, and the managed
		/// variable keeps the item's number after a true result.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeCalendar_ResourceRoot(UIntPtr handle, UIntPtr item);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeFreeDaySet_ResourceRoot(UIntPtr handle, UIntPtr item);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeResource_ResourceRoot(UIntPtr handle, UIntPtr item);

		/// <summary>
		/// Creates a dependency under a task. Its handle fits the _Dependency calls, where
		/// getPredecessor_Dependency gives back another handle.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createDependency_Task(UIntPtr handle);

		/// <summary>
		/// Creates an issue whose handle fits the _Issue calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createIssue_Task(UIntPtr handle);

		/// <summary>
		/// Creates a sprint assignment whose handle fits the _SprintAssignment getters.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createSprintAssign_Task(UIntPtr handle);

		/// <summary>
		/// Nests a new task under the task handle, returning the same kind of handle as
		/// createTask_ProjectRoot.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createTask_Task(UIntPtr handle);

		/// <summary>
		/// Finds an issue under the task by UTF-16 name.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr findIssue_Task(UIntPtr handle, string name);

		/// <summary>
		/// Finds a subtask by name; the result fits the _Task calls again.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr findTask_Task(UIntPtr handle, string name);

		/// <summary>
		/// Allocated extra work and allocated work come back as uint, while getWork_Task returns a
		/// double, so comparing them needs a conversion on one side.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getAllocatedExtraWork_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getAllocatedWork_Task(UIntPtr handle);

		/// <summary>
		/// Allocation end and start times are uint, with no setters among these declarations.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getAllocationEndTime_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getAllocationStartTime_Task(UIntPtr handle);

		/// <summary>
		/// eAllocationType is read, and written by setAllocationType_Task below, as its underlying
		/// integer.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern eAllocationType getAllocationType_Task(UIntPtr handle);

		/// <summary>
		/// Returns a handle that fits the _ResourceAssignment calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getAssignment_Task(UIntPtr handle);

		/// <summary>
		/// Doubles are blittable, so the cost arrives exactly as the native side produced it, with
		/// no rounding by the marshaler.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern double getCalculatedCost_Task(UIntPtr handle);

		/// <summary>
		/// Calculated end and start times are read-only here, since these declarations have no
		/// setters for them.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getCalculatedEndTime_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern double getCalculatedExternCost_Task(UIntPtr handle);

		/// <summary>
		/// Calculated progress is a double, while getProgress_Task and setProgress_Task use uint.
		/// Moving a value between them needs an explicit conversion such as (uint)Math.Round(x).
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern double getCalculatedProgress_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getCalculatedRemainingWork_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getCalculatedStartTime_Task(UIntPtr handle);

		/// <summary>
		/// Calculated work is a uint, unlike the double used by getWork_Task and setWork_Task.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getCalculatedWork_Task(UIntPtr handle);

		/// <summary>
		/// The check-target-time flag is a four-byte BOOL, paired with setCheckTargetTime_Task;
		/// getTargetTime_Task reads the time itself.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool getCheckTargetTime_Task(UIntPtr handle);

		/// <summary>
		/// Index from 0 while below getDependencyCount_Task; each result fits the _Dependency
		/// calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getDependencyAt_Task(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getDependencyCollection_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getDependencyCount_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getEndTime_Task(UIntPtr handle);

		/// <summary>
		/// Extra time allocation flag as a four-byte BOOL, written back by
		/// setExtraTimeAllocation_Task.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool getExtraTimeAllocation_Task(UIntPtr handle);

		/// <summary>
		/// The identifier comes back as a copied string; setIdentifier_Task sends it as in-only
		/// UTF-16.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getIdentifier_Task(UIntPtr handle);

		/// <summary>
		/// Milestone flag as a four-byte BOOL, paired with setIsMileStone_Task.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool getIsMileStone_Task(UIntPtr handle);

		/// <summary>
		/// Index from 0 while below getIssueCount_Task; each result fits the _Issue calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getIssueAt_Task(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getIssueCollection_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getIssueCount_Task(UIntPtr handle);

		/// <summary>
		/// ePriority travels as its underlying integer in both directions, with no check that it
		/// names a defined member.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern ePriority getPriority_Task(UIntPtr handle);

		/// <summary>
		/// Progress is a uint here, in contrast to the double from getCalculatedProgress_Task.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getProgress_Task(UIntPtr handle);

		/// <summary>
		/// eScheduleType is read and written by setScheduleType_Task as its underlying integer.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern eScheduleType getScheduleType_Task(UIntPtr handle);

		/// <summary>
		/// Index from 0 while below getSprintAssignCount_Task; each result fits the
		/// _SprintAssignment getters.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getSprintAssignAt_Task(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getSprintAssignCollection_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getSprintAssignCount_Task(UIntPtr handle);

		/// <summary>
		/// Start time as a uint; setStartTime_Task takes the same type.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getStartTime_Task(UIntPtr handle);

		/// <summary>
		/// Target time as a uint, with setTargetTime_Task as its setter.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getTargetTime_Task(UIntPtr handle);

		/// <summary>
		/// Child tasks under a task. A recursive walk calls getTaskCount_Task, then getTaskAt_Task
		/// for 0 up to count minus one on each handle: a task with two children yields indices 0
		/// and 1, and each child is walked the same way.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getTaskAt_Task(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getTaskCollection_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getTaskCount_Task(UIntPtr handle);

		/// <summary>
		/// eTaskType is read here and written by setType_Task, both as the underlying integer.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern eTaskType getType_Task(UIntPtr handle);

		/// <summary>
		/// The ten getters getUserValue00_Task through getUserValue09_Task differ only in the
		/// digits of the export name. Each returns a string that the marshaler copies and then
		/// frees natively.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getUserValue00_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getUserValue01_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getUserValue02_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getUserValue03_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getUserValue04_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getUserValue05_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getUserValue06_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getUserValue07_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getUserValue08_Task(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getUserValue09_Task(UIntPtr handle);

		/// <summary>
		/// getWork_Task returns a double and setWork_Task takes one, unlike getCalculatedWork_Task,
		/// which returns a uint.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern double getWork_Task(UIntPtr handle);

		/// <summary>
		/// Removes a dependency from the task, with the task handle first and the item second, and
		/// returns a BOOL.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeDependency_Task(UIntPtr handle, UIntPtr item);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeIssue_Task(UIntPtr handle, UIntPtr item);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeSprintAssign_Task(UIntPtr handle, UIntPtr item);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeTask_Task(UIntPtr handle, UIntPtr item);

		/// <summary>
		/// The value is sent as the enum's underlying integer, with no check that it names a
		/// defined member.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setAllocationType_Task(UIntPtr handle, eAllocationType value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setCheckTargetTime_Task(UIntPtr handle, bool value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setExtraTimeAllocation_Task(UIntPtr handle, bool value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setIdentifier_Task(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setIsMileStone_Task(UIntPtr handle, bool value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setPriority_Task(UIntPtr handle, ePriority value);

		/// <summary>
		/// Progress goes in as a uint, so a negative int cast unchecked arrives as a large positive
		/// number.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setProgress_Task(UIntPtr handle, uint value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setScheduleType_Task(UIntPtr handle, eScheduleType value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setStartTime_Task(UIntPtr handle, uint value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTargetTime_Task(UIntPtr handle, uint value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setType_Task(UIntPtr handle, eTaskType value);

		/// <summary>
		/// The ten user value setters take in-only UTF-16 text and pair by digits with the getters
		/// above.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setUserValue00_Task(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setUserValue01_Task(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setUserValue02_Task(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setUserValue03_Task(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setUserValue04_Task(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setUserValue05_Task(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setUserValue06_Task(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setUserValue07_Task(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setUserValue08_Task(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setUserValue09_Task(UIntPtr handle, string value);

		/// <summary>
		/// The work value is passed as a double, matching getWork_Task.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setWork_Task(UIntPtr handle, double value);

		/// <summary>
		/// Overtime allocation on a resource assignment is a four-byte BOOL, written by
		/// setOvertimeAllocation_ResourceAssignment.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool getOvertimeAllocation_ResourceAssignment(UIntPtr handle);

		/// <summary>
		/// The percentage is a uint, so the type allows values above 100, and the declaration sets
		/// no range.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getPercentage_ResourceAssignment(UIntPtr handle);

		/// <summary>
		/// Returns a resource handle that fits the _Resource calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getResource_ResourceAssignment(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setOvertimeAllocation_ResourceAssignment(UIntPtr handle, bool value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setPercentage_ResourceAssignment(UIntPtr handle, uint value);

		/// <summary>
		/// Linking flag on a dependency, read as a four-byte BOOL and written by
		/// setLinking_Dependency.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool getLinking_Dependency(UIntPtr handle);

		/// <summary>
		/// Returns another handle. It fits the _Object calls, so getClassType_Object can report
		/// what kind of object it refers to.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getPredecessor_Dependency(UIntPtr handle);

		/// <summary>
		/// Strong flag on a dependency, paired with setStrong_Dependency.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool getStrong_Dependency(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setLinking_Dependency(UIntPtr handle, bool value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setStrong_Dependency(UIntPtr handle, bool value);

		/// <summary>
		/// A sprint assignment exposes two handle getters and no setters here. Each result can be
		/// passed to getClassType_Object to check its kind.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getReservation_SprintAssignment(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getResource_SprintAssignment(UIntPtr handle);

		/// <summary>
		/// eDateType is read here and written by setDateType_Issue as the underlying integer.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern eDateType getDateType_Issue(UIntPtr handle);

		/// <summary>
		/// Recipient and sender come back as handles, not strings; the _Resource or _Object calls
		/// read details from them.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getRecipient_Issue(UIntPtr handle);

		/// <summary>
		/// Send time as a uint, written by setSendTime_Issue.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getSendTime_Issue(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getSender_Issue(UIntPtr handle);

		/// <summary>
		/// eIssueState is read and written as the underlying integer.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern eIssueState getState_Issue(UIntPtr handle);

		/// <summary>
		/// Target date as a uint, with setTargetDate_Issue as its setter.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getTargetDate_Issue(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setDateType_Issue(UIntPtr handle, eDateType value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setSendTime_Issue(UIntPtr handle, uint value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setState_Issue(UIntPtr handle, eIssueState value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTargetDate_Issue(UIntPtr handle, uint value);

		/// <summary>
		/// Creates a calendar reference whose handle fits the _CalendarReference calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createCalendarReference_Resource(UIntPtr handle);

		/// <summary>
		/// Creates a task from a resource handle; the result fits the _Task calls like any other
		/// task handle.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createTask_Resource(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr findTask_Resource(UIntPtr handle, string name);

		/// <summary>
		/// Index from 0 while below getCalendarReferenceCount_Resource.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getCalendarReferenceAt_Resource(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getCalendarReferenceCollection_Resource(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getCalendarReferenceCount_Resource(UIntPtr handle);

		/// <summary>
		/// Costs per extra hour, per hour and per task are blittable doubles, each with its own
		/// setter below.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern double getCostPerExtraHour_Resource(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern double getCostPerHour_Resource(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern double getCostPerTask_Resource(UIntPtr handle);

		/// <summary>
		/// Entry date as a uint, written by setEntryDate_Resource.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getEntryDate_Resource(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern double getExternCostPerHour_Resource(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern double getExternCostPerTask_Resource(UIntPtr handle);

		/// <summary>
		/// Initials and mail address are copied strings with copy-then-free marshaling; their
		/// setters send in-only UTF-16.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getInitials_Resource(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getMailAddress_Resource(UIntPtr handle);

		/// <summary>
		/// Both overtime percentages are uint, so the type allows any value from 0 to 4294967295.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getOverTimePercentCost_Resource(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getOverTimePercent_Resource(UIntPtr handle);

		/// <summary>
		/// Index from 0 while below getTaskCount_Resource.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getTaskAt_Resource(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getTaskCollection_Resource(UIntPtr handle);

		/// <summary>
		/// The color comes back as a plain 32-bit uint; any split into parts is left to the caller.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getTaskColor_Resource(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getTaskCount_Resource(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeCalendarReference_Resource(UIntPtr handle, UIntPtr item);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeTask_Resource(UIntPtr handle, UIntPtr item);

		/// <summary>
		/// The cost setters pass doubles unchanged, the same type the getters return.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setCostPerExtraHour_Resource(UIntPtr handle, double value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setCostPerHour_Resource(UIntPtr handle, double value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setCostPerTask_Resource(UIntPtr handle, double value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setEntryDate_Resource(UIntPtr handle, uint value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setExternCostPerHour_Resource(UIntPtr handle, double value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setExternCostPerTask_Resource(UIntPtr handle, double value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setInitials_Resource(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setMailAddress_Resource(UIntPtr handle, string value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setOverTimePercentCost_Resource(UIntPtr handle, uint value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setOverTimePercent_Resource(UIntPtr handle, uint value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setTaskColor_Resource(UIntPtr handle, uint value);

		/// <summary>
		/// Returns a calendar handle that fits the _Calendar calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getCalendar_CalendarReference(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getEndDay_CalendarReference(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getStartDay_CalendarReference(UIntPtr handle);

		/// <summary>
		/// Each day setter sends one uint, so the order of start and end day is left to the caller.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setEndDay_CalendarReference(UIntPtr handle, uint value);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setStartDay_CalendarReference(UIntPtr handle, uint value);

		/// <summary>
		/// Creates an entry in the availability list that getAvailabilityAt_Calendar and
		/// getAvailabilityCount_Calendar walk.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createAvailability_Calendar(UIntPtr handle);

		/// <summary>
		/// Creates an entry in the extra times list walked by getExtraTimesAt_Calendar.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createExtraTimes_Calendar(UIntPtr handle);

		/// <summary>
		/// Four-byte BOOL flag, paired with setAllowFreedayExtratimes_Calendar.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool getAllowFreedayExtratimes_Calendar(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getAvailabilityAt_Calendar(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getAvailabilityCollection_Calendar(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getAvailabilityCount_Calendar(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getExtraTimesAt_Calendar(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getExtraTimesCollection_Calendar(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getExtraTimesCount_Calendar(UIntPtr handle);

		/// <summary>
		/// Returns a single handle rather than taking a list index.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getFreeDays_Calendar(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeAvailability_Calendar(UIntPtr handle, UIntPtr item);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeExtraTimes_Calendar(UIntPtr handle, UIntPtr item);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setAllowFreedayExtratimes_Calendar(UIntPtr handle, bool value);

		/// <summary>
		/// Working time as a uint, written by setWorkingTime_DailyAvailability.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getWorkingTime_DailyAvailability(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setWorkingTime_DailyAvailability(UIntPtr handle, uint value);

		/// <summary>
		/// The free day set has the usual create, find, At, Collection, Count and remove calls for
		/// its entries.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createFreeDayEntry_FreeDaySet(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr findFreeDayEntry_FreeDaySet(UIntPtr handle, string name);

		/// <summary>
		/// Index from 0 while below getFreeDayEntryCount_FreeDaySet.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getFreeDayEntryAt_FreeDaySet(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getFreeDayEntryCollection_FreeDaySet(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getFreeDayEntryCount_FreeDaySet(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeFreeDayEntry_FreeDaySet(UIntPtr handle, UIntPtr item);

		/// <summary>
		/// Date as a uint, with setDate_CalendarEntry as its setter.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getDate_CalendarEntry(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setDate_CalendarEntry(UIntPtr handle, uint value);

		/// <summary>
		/// Includes on a configuration follow the create, find, At, Collection, Count and remove
		/// shape.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr createInclude_Configuration(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr findInclude_Configuration(UIntPtr handle, string name);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getIncludeAt_Configuration(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getIncludeCollection_Configuration(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getIncludeCount_Configuration(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeInclude_Configuration(UIntPtr handle, UIntPtr item);

		/// <summary>
		/// addObject_FileInclude returns nothing, so unlike removeObject_FileInclude it gives the
		/// caller no result to check.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void addObject_FileInclude(UIntPtr handle, UIntPtr item);

		/// <summary>
		/// The file name comes back as a copied string; setFileName_FileInclude sends it as in-only
		/// UTF-16.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern string getFileName_FileInclude(UIntPtr handle);

		/// <summary>
		/// Index from 0 while below getObjectCount_FileInclude.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getObjectAt_FileInclude(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getObjectCollection_FileInclude(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getObjectCount_FileInclude(UIntPtr handle);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern bool removeObject_FileInclude(UIntPtr handle, UIntPtr item);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void setFileName_FileInclude(UIntPtr handle, string value);

		/// <summary>
		/// Returns the contained object as a handle that fits the _Object calls.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getContainedObject_StoredObject(UIntPtr handle);

		/// <summary>
		/// addCollection_Collection takes a second collection handle, while add_Collection takes a
		/// single item handle; neither returns a result.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void addCollection_Collection(UIntPtr handle, UIntPtr collection);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void add_Collection(UIntPtr handle, UIntPtr item);

		/// <summary>
		/// Index from 0 while below getCount_Collection, for any collection handle obtained from
		/// the Collection getters above.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern UIntPtr getAt_Collection(UIntPtr handle, uint index);

		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern uint getCount_Collection(UIntPtr handle);

		/// <summary>
		/// Takes an index rather than an item handle, unlike the remove calls on the typed objects,
		/// and returns nothing.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void removeAt_Collection(UIntPtr handle, uint index);

		/// <summary>
		/// Takes only the collection handle and returns nothing, so a caller reads the items back
		/// with getAt_Collection to see the result.
		/// </summary>
		[DllImport("csappc.dll", CallingConvention = CallingConvention.StdCall, CharSet = CharSet.Unicode)]
		public static extern void sortNames_Collection(UIntPtr handle);
	}
}
