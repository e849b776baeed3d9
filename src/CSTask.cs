/*
 * Wraps one native task. A task holds subtasks, dependencies, sprint assignments and issues as
 * child lists, one resource assignment, and scheduling, progress, cost and user-defined fields.
 * The child lists reuse the count, index, create and remove pattern of the roots, with index
 * access and name lookup mapping a zero handle to null. Dependencies and sprint assignments have
 * no name lookup. Planned times go through minute-based conversion helpers, and the Calculated and
 * Allocation values have getters only.
 */
using System;

namespace csdb
{
    public class CSTask : CSNamedItem
    {
        public CSTask(UIntPtr handle) : base(handle) { }

        public uint getTaskCount()
        {
            return CDLLFunctions.getTaskCount_Task(m_handle);
        }

        public CSTask getTaskAt(uint index)
        {
            // Subtasks are CSTask values too, so a task tree is walked by calling getTaskAt or
            // getTaskCollection on each child in turn. A zero handle here becomes null.
            UIntPtr ptr = CDLLFunctions.getTaskAt_Task(m_handle, index);
            if (ptr != UIntPtr.Zero)
                return (CSTask)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSCollection getTaskCollection()
        {
            // The handle is wrapped without a zero check; iterating the result yields object
            // values that callers cast to CSTask.
            return (CSCollection)ObjectMapper.createCSObject(CDLLFunctions.getTaskCollection_Task(m_handle));
        }

        public CSTask findTask(string strName)
        {
            UIntPtr ptr = CDLLFunctions.findTask_Task(m_handle, strName);
            if (ptr != UIntPtr.Zero) 
                return (CSTask)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSTask createTask()
        {
            // The subtask is created natively under this task's handle, just as
            // CSResource.createTask creates one under a resource.
            return (CSTask)ObjectMapper.createCSObject(CDLLFunctions.createTask_Task(m_handle));
        }

        public bool removeTask(CSTask pTask)
        {
            // A null task returns false with no native call; otherwise the native result is
            // returned.
            if (null == pTask)
                return false;

            return CDLLFunctions.removeTask_Task(this.Handle, pTask.Handle);
        }

        public CSResourceAssignment Assignment
        {
            // Only one assignment per task is exposed, and the property is read-only. Its
            // percentage and overtime flag are changed through the returned CSResourceAssignment,
            // whose Resource has no setter.
            get { return (CSResourceAssignment)ObjectMapper.createCSObject(CDLLFunctions.getAssignment_Task(m_handle)); }
        }

        public uint getDependencyCount()
        {
            return CDLLFunctions.getDependencyCount_Task(m_handle);
        }

        public CSDependency getDependencyAt(uint index)
        {
            // With no findDependency in this class, dependencies are reached only by index or
            // through getDependencyCollection.
            UIntPtr ptr = CDLLFunctions.getDependencyAt_Task(m_handle, index);
            if (ptr != UIntPtr.Zero)
                return (CSDependency)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSCollection getDependencyCollection()
        {
            return (CSCollection)ObjectMapper.createCSObject(CDLLFunctions.getDependencyCollection_Task(m_handle));
        }

        public CSDependency createDependency()
        {
            // The dependency is created natively under this task's handle and wrapped without a
            // zero check.
            return (CSDependency)ObjectMapper.createCSObject(CDLLFunctions.createDependency_Task(m_handle));
        }

        public bool removeDependency(CSDependency pDependency)
        {
            // A null dependency returns false before any native call.
            if (null == pDependency)
                return false;

            return CDLLFunctions.removeDependency_Task(this.Handle, pDependency.Handle);
        }

        public uint getSprintAssignCount()
        {
            return CDLLFunctions.getSprintAssignCount_Task(m_handle);
        }

        public CSSprintAssignment getSprintAssignAt(uint index)
        {
            // Sprint assignments, like dependencies, have no name lookup; a zero handle from the
            // index call becomes null.
            UIntPtr ptr = CDLLFunctions.getSprintAssignAt_Task(m_handle, index);
            if (ptr != UIntPtr.Zero)
                return (CSSprintAssignment)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSCollection getSprintAssignCollection()
        {
            return (CSCollection)ObjectMapper.createCSObject(CDLLFunctions.getSprintAssignCollection_Task(m_handle));
        }

        public CSSprintAssignment createSprintAssign()
        {
            return (CSSprintAssignment)ObjectMapper.createCSObject(CDLLFunctions.createSprintAssign_Task(m_handle));
        }

        public bool removeSprintAssign(CSSprintAssignment pSprintAssign)
        {
            // Guarded the same way as the other remove methods: null gives false.
            if (null == pSprintAssign)
                return false;

            return CDLLFunctions.removeSprintAssign_Task(this.Handle, pSprintAssign.Handle);
        }

        public uint getIssueCount()
        {
            return CDLLFunctions.getIssueCount_Task(m_handle);
        }

        public CSIssue getIssueAt(uint index)
        {
            // Issues support index access, name lookup, create and remove; a zero handle from the
            // index call becomes null.
            UIntPtr ptr = CDLLFunctions.getIssueAt_Task(m_handle, index);
            if (ptr != UIntPtr.Zero)
                return (CSIssue)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSCollection getIssueCollection()
        {
            return (CSCollection)ObjectMapper.createCSObject(CDLLFunctions.getIssueCollection_Task(m_handle));
        }

        public CSIssue findIssue(string strName)
        {
            // The name is passed to the native lookup unchanged; a zero handle is returned as
            // null.
            UIntPtr ptr = CDLLFunctions.findIssue_Task(m_handle, strName);
            if (ptr != UIntPtr.Zero)
                return (CSIssue)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSIssue createIssue()
        {
            return (CSIssue)ObjectMapper.createCSObject(CDLLFunctions.createIssue_Task(m_handle));
        }

        public bool removeIssue(CSIssue pIssue)
        {
            // A null issue returns false without reaching native code.
            if (null == pIssue)
                return false;

            return CDLLFunctions.removeIssue_Task(this.Handle, pIssue.Handle);
        }

        public double Work
        {
            get { return CDLLFunctions.getWork_Task(m_handle); }
            // Work is a double, while CalculatedWork, CalculatedRemainingWork, AllocatedWork and
            // AllocatedExtraWork are uints, so those values come back as whole numbers.
            set { CDLLFunctions.setWork_Task(m_handle, value); }
        }

        public bool IsMileStone
        {
            get { return CDLLFunctions.getIsMileStone_Task(m_handle); }
            set { CDLLFunctions.setIsMileStone_Task(m_handle, value); }
        }

        public uint Progress
        {
            get { return CDLLFunctions.getProgress_Task(m_handle); }
            // Progress is set as a uint with no range check here, while CalculatedProgress is read
            // back as a double.
            set { CDLLFunctions.setProgress_Task(m_handle, value); }
        }

        public string Identifier
        {
            get { return CDLLFunctions.getIdentifier_Task(m_handle); }
            set { CDLLFunctions.setIdentifier_Task(m_handle, value); }
        }

        public DateTime StartTime
        {
            get { return CToCs.DateTimeFromMinutes(CDLLFunctions.getStartTime_Task(m_handle)); }
            // Writes convert with CsToC.MinutesFromDateTime and reads with
            // CToCs.DateTimeFromMinutes. TargetTime uses the same pair, and the read-only times
            // use the read helper alone.
            set { CDLLFunctions.setStartTime_Task(m_handle, CsToC.MinutesFromDateTime(value)); }
        }

        public DateTime EndTime
        {
            // There is no setter: unlike StartTime, the end time can only be read from the native
            // task.
            get { return CToCs.DateTimeFromMinutes(CDLLFunctions.getEndTime_Task(m_handle)); }
        }

        public eAllocationType AllocationType
        {
            get { return CDLLFunctions.getAllocationType_Task(m_handle); }
            // The enum value is passed to the native side as is, with no check that it is a
            // defined member.
            set { CDLLFunctions.setAllocationType_Task(m_handle, value); }
        }

        public eScheduleType ScheduleType
        {
            get { return CDLLFunctions.getScheduleType_Task(m_handle); }
            set { CDLLFunctions.setScheduleType_Task(m_handle, value); }
        }

        public DateTime TargetTime
        {
            get { return CToCs.DateTimeFromMinutes(CDLLFunctions.getTargetTime_Task(m_handle)); }
            // TargetTime and CheckTargetTime are separate native values; this wrapper does not
            // change one when the other is set.
            set { CDLLFunctions.setTargetTime_Task(m_handle, CsToC.MinutesFromDateTime(value)); }
        }

        public bool CheckTargetTime
        {
            get { return CDLLFunctions.getCheckTargetTime_Task(m_handle); }
            set { CDLLFunctions.setCheckTargetTime_Task(m_handle, value); }
        }

        public DateTime CalculatedStartTime
        {
            // The Calculated values below have getters only, so they reflect whatever the native
            // side has computed at the moment of each read.
            get { return CToCs.DateTimeFromMinutes(CDLLFunctions.getCalculatedStartTime_Task(m_handle)); }
        }

        public DateTime CalculatedEndTime
        {
            get { return CToCs.DateTimeFromMinutes(CDLLFunctions.getCalculatedEndTime_Task(m_handle)); }
        }

        public double CalculatedProgress
        {
            get { return CDLLFunctions.getCalculatedProgress_Task(m_handle); }
        }

        public double CalculatedCost
        {
            get { return CDLLFunctions.getCalculatedCost_Task(m_handle); }
        }

        public uint CalculatedWork
        {
            get { return CDLLFunctions.getCalculatedWork_Task(m_handle); }
        }

        public DateTime AllocationStartTime
        {
            // AllocationStartTime and AllocationEndTime are read-only and converted with the same
            // minute-based read helper.
            get { return CToCs.DateTimeFromMinutes(CDLLFunctions.getAllocationStartTime_Task(m_handle)); }
        }

        public DateTime AllocationEndTime
        {
            get { return CToCs.DateTimeFromMinutes(CDLLFunctions.getAllocationEndTime_Task(m_handle)); }
        }

        public ePriority Priority
        {
            get { return CDLLFunctions.getPriority_Task(m_handle); }
            // The enum value is passed through without validation in this wrapper.
            set { CDLLFunctions.setPriority_Task(m_handle, value); }
        }

        public double CalculatedExternCost
        {
            get { return CDLLFunctions.getCalculatedExternCost_Task(m_handle); }
        }

        public eTaskType Type
        {
            get { return CDLLFunctions.getType_Task(m_handle); }
            // The task type is stored natively as an eTaskType, with no check here that the value
            // is a defined member.
            set { CDLLFunctions.setType_Task(m_handle, value); }
        }

        public bool ExtraTimeAllocation
        {
            get { return CDLLFunctions.getExtraTimeAllocation_Task(m_handle); }
            // This flag is a plain bool passed through to the native task on each set.
            set { CDLLFunctions.setExtraTimeAllocation_Task(m_handle, value); }
        }

        public uint CalculatedRemainingWork
        {
            get { return CDLLFunctions.getCalculatedRemainingWork_Task(m_handle); }
        }

        public uint AllocatedExtraWork
        {
            get { return CDLLFunctions.getAllocatedExtraWork_Task(m_handle); }
        }

        public uint AllocatedWork
        {
            get { return CDLLFunctions.getAllocatedWork_Task(m_handle); }
        }

        /// <summary>
        /// These are ten free-text slots, UserValue00 to UserValue09, each with its own native
        /// getter and setter. They are not indexed, so code handling all of them must name each
        /// property.
        /// </summary>
        public string UserValue00
        {
            get { return CDLLFunctions.getUserValue00_Task(m_handle); }
            set { CDLLFunctions.setUserValue00_Task(m_handle, value); }
        }

        public string UserValue01
        {
            get { return CDLLFunctions.getUserValue01_Task(m_handle); }
            set { CDLLFunctions.setUserValue01_Task(m_handle, value); }
        }

        public string UserValue02
        {
            get { return CDLLFunctions.getUserValue02_Task(m_handle); }
            set { CDLLFunctions.setUserValue02_Task(m_handle, value); }
        }

        public string UserValue03
        {
            get { return CDLLFunctions.getUserValue03_Task(m_handle); }
            set { CDLLFunctions.setUserValue03_Task(m_handle, value); }
        }

        public string UserValue04
        {
            get { return CDLLFunctions.getUserValue04_Task(m_handle); }
            set { CDLLFunctions.setUserValue04_Task(m_handle, value); }
        }

        public string UserValue05
        {
            get { return CDLLFunctions.getUserValue05_Task(m_handle); }
            set { CDLLFunctions.setUserValue05_Task(m_handle, value); }
        }

        public string UserValue06
        {
            get { return CDLLFunctions.getUserValue06_Task(m_handle); }
            set { CDLLFunctions.setUserValue06_Task(m_handle, value); }
        }

        public string UserValue07
        {
            get { return CDLLFunctions.getUserValue07_Task(m_handle); }
            set { CDLLFunctions.setUserValue07_Task(m_handle, value); }
        }

        public string UserValue08
        {
            get { return CDLLFunctions.getUserValue08_Task(m_handle); }
            set { CDLLFunctions.setUserValue08_Task(m_handle, value); }
        }

        public string UserValue09
        {
            get { return CDLLFunctions.getUserValue09_Task(m_handle); }
            set { CDLLFunctions.setUserValue09_Task(m_handle, value); }
        }
    }
}
