/* Stand-in for the host application's native library csappc.dll, built into libcsappc.so.
 * The host (its windows, scheduler, file format and server) is not rebuilt here: this file keeps
 * a plain in-memory plan database and the application's state, so that csdb's wrappers and the
 * macros run. It exports exactly the entry points that CSAPPDLL and CDLLFunctions import.
 * Strings are UTF-16, bools 32-bit ints, handles the addresses of objects that live until exit. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef uintptr_t H;
typedef uint16_t C16;
typedef struct Obj Obj;
typedef struct { Obj **at; uint32_t n, cap; } List;
typedef struct Val { const char *key; double num; C16 *str; struct Val *next; } Val;
struct Obj { uint32_t type; Obj *parent, *made, *ref; List lists[4]; Val *vals; C16 uid[24], *path; };

/* Member class types of each class's lists, in order: the CI aggregations. */
static const uint32_t KINDS[33][5] = { [8] = {9, 24}, [5] = {3}, [11] = {1, 2, 6}, [3] = {3, 30, 12, 13},
	[2] = {3, 29}, [1] = {28, 31}, [6] = {27}, [9] = {10}, [10] = {14} };
static Obj *root, *selected;
static C16 *message, *filePath;
static int changed, returnCode, activeView;
static uint32_t lastId;

static size_t len16(const C16 *s) { size_t n = 0; while (s && s[n]) n++; return n; }
static C16 *dup16(const C16 *s)
{
	size_t n = len16(s);
	C16 *d = malloc((n + 1) * sizeof(C16));
	if (n) memcpy(d, s, n * sizeof(C16));
	d[n] = 0;
	return d;
}
static int cmp16(const C16 *a, const C16 *b)
{
	static const C16 none[1];
	if (!a) a = none;
	if (!b) b = none;
	while (*a && *a == *b) a++, b++;
	return (int)*a - (int)*b;
}
static void put16(const C16 *s)
{
	for (; s && *s; s++) {
		uint32_t c = *s;
		if (c >= 0xD800 && c < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000) c = 0x10000 + ((c - 0xD800) << 10) + (*++s - 0xDC00);
		if (c < 0x80) putchar(c);
		else if (c < 0x800) putchar(0xC0 | c >> 6), putchar(0x80 | (c & 63));
		else if (c < 0x10000) putchar(0xE0 | c >> 12), putchar(0x80 | (c >> 6 & 63)), putchar(0x80 | (c & 63));
		else putchar(0xF0 | c >> 18), putchar(0x80 | (c >> 12 & 63)), putchar(0x80 | (c >> 6 & 63)), putchar(0x80 | (c & 63));
	}
}
static void endLine(void) { putchar('\n'); fflush(stdout); }

static void push(List *l, Obj *o)
{
	if (l->n == l->cap) l->at = realloc(l->at, (l->cap = l->cap ? l->cap * 2 : 4) * sizeof(Obj *));
	l->at[l->n++] = o;
}
static Obj *newObj(uint32_t type, Obj *parent)
{
	Obj *o = calloc(1, sizeof(Obj));
	char id[24];
	o->type = type;
	o->parent = parent;
	snprintf(id, sizeof id, "%u", ++lastId);
	for (int i = 0; id[i]; i++) o->uid[i] = id[i];
	if (type == 3) (o->made = newObj(7, o))->ref = parent && parent->type == 2 ? parent : NULL;
	if (type == 1) o->made = newObj(6, o);
	if (type == 8) o->made = newObj(5, o), o->ref = newObj(11, o);
	return o;
}
static Obj *db(void) { return root ? root : (root = newObj(8, NULL)); }
static Obj *O(H h) { return (Obj *)h; }

static Val *val(H h, const char *key)
{
	Val *v = O(h)->vals;
	while (v && strcmp(v->key, key)) v = v->next;
	if (!v) {
		v = calloc(1, sizeof(Val));
		v->key = key;
		v->next = O(h)->vals;
		O(h)->vals = v;
	}
	return v;
}
static double num(H h, const char *key) { return val(h, key)->num; }
static void setNum(H h, const char *key, double x) { val(h, key)->num = x; changed = 1; }
static C16 *str(H h, const char *key) { return dup16(val(h, key)->str); }
static const C16 *name(Obj *o) { return val((H)o, "Name")->str; }
static void setStr(H h, const char *key, const C16 *s)
{
	Val *v = val(h, key);
	free(v->str);
	v->str = dup16(s);
	changed = 1;
}

static H create(H h, int i, uint32_t type) { Obj *o = newObj(type, O(h)); push(&O(h)->lists[i], o); changed = 1; return (H)o; }
static H at(List *l, uint32_t i) { return i < l->n ? (H)l->at[i] : 0; }
static void drop(List *l, uint32_t i) { memmove(l->at + i, l->at + i + 1, (--l->n - i) * sizeof(Obj *)); }
static int removeFrom(List *l, Obj *o)
{
	for (uint32_t i = 0; i < l->n; i++)
		if (l->at[i] == o) { drop(l, i); changed = 1; return 1; }
	return 0;
}
static void append(List *to, const List *from) { for (uint32_t i = 0; i < from->n; i++) push(to, from->at[i]); }
static H collection(List *l) { Obj *c = newObj(32, NULL); append(&c->lists[0], l); return (H)c; }
static H find(List *l, const C16 *s)
{
	for (uint32_t i = 0; i < l->n; i++)
		if (!cmp16(name(l->at[i]), s)) return (H)l->at[i];
	return 0;
}
static C16 *path(Obj *o)
{
	C16 *up = o->parent ? path(o->parent) : NULL;
	const C16 *own = name(o);
	size_t a = len16(up), b = len16(own);
	C16 *p = malloc((a + b + 2) * sizeof(C16));
	if (up) memcpy(p, up, a * sizeof(C16)), p[a++] = '/';
	memcpy(p + a, own, b * sizeof(C16));
	p[a + b] = 0;
	free(up);
	return p;
}

/* Values: each property's getter and setter on its class. */
#define NUM(T, P, C) T get##P##_##C(H h) { return (T)num(h, #P); } void set##P##_##C(H h, T x) { setNum(h, #P, x); }
#define CALC(T, P, C) T get##P##_##C(H h) { return 0; }
#define STR(P, C) C16 *get##P##_##C(H h) { return str(h, #P); } void set##P##_##C(H h, const C16 *s) { setStr(h, #P, s); }
#define LINK(P, C, E) H get##P##_##C(H h) { return (H)(E); }
/* Lists: list I of class C holds X children. */
#define ITEMS(X, C, I) uint32_t get##X##Count_##C(H h) { return O(h)->lists[I].n; } \
	H get##X##At_##C(H h, uint32_t i) { return at(&O(h)->lists[I], i); } \
	H get##X##Collection_##C(H h) { return collection(&O(h)->lists[I]); } \
	int remove##X##_##C(H h, H o) { return removeFrom(&O(h)->lists[I], O(o)); }
#define CREATE(X, C, I, T) H create##X##_##C(H h) { return create(h, I, T); }
#define FIND(X, C, I) H find##X##_##C(H h, const C16 *s) { return find(&O(h)->lists[I], s); }

STR(Name, NamedItem) STR(Documentation, NamedItem)
NUM(int, ConflictDetected, Item) CALC(uint32_t, CheckState, Item) CALC(uint32_t, ChildCheckState, Item)
int getIsWritable_Object(H h) { return 1; }
H getParent_Object(H h) { return (H)O(h)->parent; }
uint32_t getClassType(H h) { return O(h)->type; }
uint32_t getClassType_Object(H h) { return O(h)->type; }
C16 *getUniqueID_Item(H h) { return O(h)->uid; }
C16 *getCIObjectPath_Object(H h) { free(O(h)->path); return O(h)->path = path(O(h)); }
void releaseHandle(H h) { }

uint32_t getCIAggregationCount(H h) { uint32_t n = 0; while (n < 5 && KINDS[O(h)->type][n]) n++; return n; }
uint32_t getCIAggregationType(H h, uint32_t a) { return a < getCIAggregationCount(h) ? KINDS[O(h)->type][a] : 0; }
uint32_t getCIAggregationMemberCount(H h, uint32_t a) { return a < getCIAggregationCount(h) ? O(h)->lists[a].n : 0; }
H getCIAggregationMemberAt(H h, uint32_t a, uint32_t m) { return a < getCIAggregationCount(h) ? at(&O(h)->lists[a], m) : 0; }

LINK(ProjectRoot, Root, O(h)->made) LINK(ResourceRoot, Root, O(h)->ref)
ITEMS(Configuration, Root, 0) CREATE(Configuration, Root, 0, 9) FIND(Configuration, Root, 0)
ITEMS(StoredObject, Root, 1) CREATE(StoredObject, Root, 1, 24) FIND(StoredObject, Root, 1)
NUM(uint32_t, StartDay, Root) STR(ServerFile, Root) NUM(int, ServerProject, Root) NUM(uint32_t, ServerFileSize, Root)
NUM(uint32_t, ServerTimeHigh, Root) NUM(uint32_t, ServerTimeLow, Root) STR(ClientGuid, Root) STR(CostUnit, Root)

ITEMS(Task, ProjectRoot, 0) CREATE(Task, ProjectRoot, 0, 3) FIND(Task, ProjectRoot, 0)
NUM(uint32_t, StartDay, ProjectRoot)
STR(TaskCustomName00, ProjectRoot) STR(TaskCustomName01, ProjectRoot) STR(TaskCustomName02, ProjectRoot)
STR(TaskCustomName03, ProjectRoot) STR(TaskCustomName04, ProjectRoot) STR(TaskCustomName05, ProjectRoot)
STR(TaskCustomName06, ProjectRoot) STR(TaskCustomName07, ProjectRoot) STR(TaskCustomName08, ProjectRoot)
STR(TaskCustomName09, ProjectRoot)

ITEMS(Calendar, ResourceRoot, 0) CREATE(Calendar, ResourceRoot, 0, 1) FIND(Calendar, ResourceRoot, 0)
ITEMS(Resource, ResourceRoot, 1) CREATE(Resource, ResourceRoot, 1, 2) FIND(Resource, ResourceRoot, 1)
ITEMS(FreeDaySet, ResourceRoot, 2) CREATE(FreeDaySet, ResourceRoot, 2, 6) FIND(FreeDaySet, ResourceRoot, 2)

ITEMS(Task, Task, 0) CREATE(Task, Task, 0, 3) FIND(Task, Task, 0)
ITEMS(Dependency, Task, 1) CREATE(Dependency, Task, 1, 30)
ITEMS(SprintAssign, Task, 2) CREATE(SprintAssign, Task, 2, 12)
ITEMS(Issue, Task, 3) CREATE(Issue, Task, 3, 13) FIND(Issue, Task, 3)
LINK(Assignment, Task, O(h)->made)
NUM(double, Work, Task) NUM(int, IsMileStone, Task) NUM(uint32_t, Progress, Task) STR(Identifier, Task)
NUM(uint32_t, StartTime, Task) NUM(uint32_t, TargetTime, Task) NUM(int, CheckTargetTime, Task)
NUM(uint32_t, AllocationType, Task) NUM(uint32_t, ScheduleType, Task) NUM(uint32_t, Priority, Task)
NUM(uint32_t, Type, Task) NUM(int, ExtraTimeAllocation, Task)
CALC(uint32_t, EndTime, Task) CALC(uint32_t, CalculatedStartTime, Task) CALC(uint32_t, CalculatedEndTime, Task)
CALC(double, CalculatedProgress, Task) CALC(double, CalculatedCost, Task) CALC(double, CalculatedExternCost, Task)
CALC(uint32_t, CalculatedWork, Task) CALC(uint32_t, CalculatedRemainingWork, Task)
CALC(uint32_t, AllocationStartTime, Task) CALC(uint32_t, AllocationEndTime, Task)
CALC(uint32_t, AllocatedWork, Task) CALC(uint32_t, AllocatedExtraWork, Task)
STR(UserValue00, Task) STR(UserValue01, Task) STR(UserValue02, Task) STR(UserValue03, Task) STR(UserValue04, Task)
STR(UserValue05, Task) STR(UserValue06, Task) STR(UserValue07, Task) STR(UserValue08, Task) STR(UserValue09, Task)

LINK(Resource, ResourceAssignment, O(h)->ref)
NUM(uint32_t, Percentage, ResourceAssignment) NUM(int, OvertimeAllocation, ResourceAssignment)
LINK(Predecessor, Dependency, 0) NUM(int, Strong, Dependency) NUM(int, Linking, Dependency)
LINK(Reservation, SprintAssignment, 0) LINK(Resource, SprintAssignment, 0)
LINK(Sender, Issue, 0) LINK(Recipient, Issue, 0) NUM(uint32_t, SendTime, Issue) NUM(uint32_t, TargetDate, Issue)
NUM(uint32_t, State, Issue) NUM(uint32_t, DateType, Issue)

ITEMS(Task, Resource, 0) CREATE(Task, Resource, 0, 3) FIND(Task, Resource, 0)
ITEMS(CalendarReference, Resource, 1) CREATE(CalendarReference, Resource, 1, 29)
STR(Initials, Resource) NUM(uint32_t, TaskColor, Resource) NUM(double, CostPerHour, Resource)
NUM(uint32_t, EntryDate, Resource) STR(MailAddress, Resource) NUM(double, CostPerTask, Resource)
NUM(double, ExternCostPerHour, Resource) NUM(double, ExternCostPerTask, Resource)
NUM(uint32_t, OverTimePercent, Resource) NUM(uint32_t, OverTimePercentCost, Resource) NUM(double, CostPerExtraHour, Resource)
LINK(Calendar, CalendarReference, 0) NUM(uint32_t, StartDay, CalendarReference) NUM(uint32_t, EndDay, CalendarReference)

ITEMS(Availability, Calendar, 0) CREATE(Availability, Calendar, 0, 28)
ITEMS(ExtraTimes, Calendar, 1) CREATE(ExtraTimes, Calendar, 1, 31)
LINK(FreeDays, Calendar, O(h)->made) NUM(int, AllowFreedayExtratimes, Calendar)
NUM(uint32_t, WorkingTime, DailyAvailability)
ITEMS(FreeDayEntry, FreeDaySet, 0) CREATE(FreeDayEntry, FreeDaySet, 0, 27) FIND(FreeDayEntry, FreeDaySet, 0)
NUM(uint32_t, Date, CalendarEntry)

ITEMS(Include, Configuration, 0) CREATE(Include, Configuration, 0, 10) FIND(Include, Configuration, 0)
ITEMS(Object, FileInclude, 0) STR(FileName, FileInclude)
void addObject_FileInclude(H h, H o) { push(&O(h)->lists[0], O(o)); }
LINK(ContainedObject, StoredObject, 0)

void add_Collection(H h, H o) { push(&O(h)->lists[0], O(o)); }
void addCollection_Collection(H h, H c) { append(&O(h)->lists[0], &O(c)->lists[0]); }
uint32_t getCount_Collection(H h) { return O(h)->lists[0].n; }
H getAt_Collection(H h, uint32_t i) { return at(&O(h)->lists[0], i); }
void removeAt_Collection(H h, uint32_t i) { if (i < O(h)->lists[0].n) drop(&O(h)->lists[0], i); }
void sortNames_Collection(H h)
{
	List *l = &O(h)->lists[0];
	for (uint32_t i = 1; i < l->n; i++)
		for (uint32_t j = i; j > 0 && cmp16(name(l->at[j - 1]), name(l->at[j])) > 0; j--) {
			Obj *t = l->at[j]; l->at[j] = l->at[j - 1]; l->at[j - 1] = t;
		}
}

/* The application: its state, and commands that only say they were called. */
H getDatabase(void) { return (H)db(); }
int getHasChanges(void) { return changed; }
C16 *getCurrentFilePath(void) { return dup16(filePath); }
static void setPath(const C16 *s) { free(filePath); filePath = s ? dup16(s) : NULL; }
void Open(const C16 *s) { setPath(s); changed = 0; }
void Create(const C16 *s, int overwrite) { root = NULL; db(); setPath(s); changed = 0; }
void Save(void) { changed = 0; }
void SaveAs(const C16 *s, int overwrite) { setPath(s); changed = 0; }
void OpenServerFile(const C16 *server, const C16 *local) { setPath(local); }
void Close(int save) { setPath(NULL); }
void setSelectedObject(H h) { selected = O(h); }
H getSelectedObject(void) { return (H)selected; }
void setMessage(const C16 *s) { free(message); message = dup16(s); }
C16 *getMessage(void) { return dup16(message); }
void setReturnCode(int x) { returnCode = x; }
int getReturnCode(void) { return returnCode; }
void setActiveView(int x) { activeView = x; }
int getActiveView(void) { return activeView; }
int LockItem(H h) { return 1; }
int LockFullProject(void) { return 1; }
int UpdateServer(int releaseLocks) { return 1; }
void Trace(const C16 *s) { put16(s); endLine(); }
void TraceObjectMessage(const C16 *s, H h) { C16 *p = path(O(h)); put16(s); putchar(' '); put16(p); endLine(); free(p); }

#define CMD(N) void N(void) { fputs(#N, stdout); endLine(); }
#define CMD_BOOL(N) void N(int b) { printf(#N " %d", b); endLine(); }
CMD(Quit) CMD(DisableUiUpdates) CMD(EnableUiUpdates) CMD(UpdateWindows) CMD(SelectPrevious) CMD(SelectNext)
CMD(SelectOutputPrevious) CMD(SelectOutputNext) CMD(ClearOutput) CMD(CalculateProject) CMD(CheckDatabase)
CMD(DecreaseCurrentTaskWork) CMD(IncreaseCurrentTaskWork) CMD(DeleteCurrentObject) CMD(DeleteCurrentTaskWithoutChildren)
CMD(MoveCurrentTaskEarlier) CMD(MoveCurrentTaskLater) CMD(UpgradeCurrentTask) CMD(DowngradeCurrentTask)
CMD(Undo) CMD(Redo) CMD(Paste) CMD(UpdateClient) CMD(DumpStatistics) CMD(ReleaseAllLocks)
CMD_BOOL(Cut) CMD_BOOL(Copy)
void UnlockItem(H h) { printf("UnlockItem %lu", (unsigned long)h); endLine(); }
void ExecuteMacro(const C16 *s) { fputs("ExecuteMacro ", stdout); put16(s); endLine(); }
void WriteHtmlReport(const C16 *file, int width, int b0, int b1, int b2, int b3, int b4, int b5, int b6, int b7, int b8, int b9)
{
	fputs("WriteHtmlReport ", stdout);
	put16(file);
	printf(" %d %d %d %d %d %d %d %d %d %d %d", width, b0, b1, b2, b3, b4, b5, b6, b7, b8, b9);
	endLine();
}
