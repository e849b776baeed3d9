/*
 * Wraps one native resource, giving access to its tasks and calendar references as child lists and
 * to its cost, overtime, contact and date settings. Both lists follow one pattern: a count, index
 * access and lookup that return null for a zero handle, a collection view, create, and a remove
 * that rejects null. Every value property calls CDLLFunctions on each access.
 */
using System;

namespace csdb
{
    public class CSResource : CSNamedItem
    {
        public CSResource(UIntPtr handle)
            :base(handle)
        {
        }

        public uint getTaskCount()
        {
            return CDLLFunctions.getTaskCount_Resource(m_handle);
        }

        public CSTask getTaskAt(uint index)
        {
            // A zero handle becomes null instead of being wrapped. A nonzero handle is mapped
            // through ObjectMapper and cast, which throws InvalidCastException if the mapped
            // object is not a CSTask.
            UIntPtr ptr = CDLLFunctions.getTaskAt_Resource(m_handle, index);
            if (ptr != UIntPtr.Zero)
                return (CSTask)ObjectMapper.createCSObject(ptr);

            return null;
        }

        public CSCollection getTaskCollection()
        {
            // Unlike getTaskAt, this passes the returned handle to ObjectMapper without a zero
            // check, so what comes back for a zero handle depends on ObjectMapper.
            return (CSCollection)ObjectMapper.createCSObject(CDLLFunctions.getTaskCollection_Resource(m_handle));
        }

        public CSTask findTask(string strName)
        {
            // The name goes to the native lookup exactly as given, with no null or empty check
            // here; a zero handle is turned into null.
            UIntPtr ptr = CDLLFunctions.findTask_Resource(m_handle, strName);
            if (ptr != UIntPtr.Zero)
                return (CSTask)ObjectMapper.createCSObject(ptr);

            return null;
        }

        public CSTask createTask()
        {
            // The task is created natively under this resource's handle, and the returned handle
            // is wrapped as a CSTask.
            return (CSTask)ObjectMapper.createCSObject(CDLLFunctions.createTask_Resource(m_handle));
        }

        public bool removeTask(CSTask pTask)
        {
            // A null task returns false with no native call; otherwise the native result is
            // returned as is.
            if (null == pTask)
                return false;

            return CDLLFunctions.removeTask_Resource(this.Handle, pTask.Handle);
        }

        public uint getCalendarReferenceCount()
        {
            return CDLLFunctions.getCalendarReferenceCount_Resource(m_handle);
        }

        public CSCalendarReference getCalendarReferenceAt(uint index)
        {
            // Calendar references use the same zero-handle-to-null rule as tasks; there is no
            // lookup by name for them.
            UIntPtr ptr = CDLLFunctions.getCalendarReferenceAt_Resource(m_handle, index);
            if (ptr != UIntPtr.Zero)
                return (CSCalendarReference)ObjectMapper.createCSObject(ptr);

            return null;
        }

        public CSCollection getCalendarReferenceCollection()
        {
            return (CSCollection)ObjectMapper.createCSObject(CDLLFunctions.getCalendarReferenceCollection_Resource(m_handle));
        }

        public CSCalendarReference createCalendarReference()
        {
            return (CSCalendarReference)ObjectMapper.createCSObject(CDLLFunctions.createCalendarReference_Resource(m_handle));
        }

        public bool removeCalendarReference(CSCalendarReference pCalendarReference)
        {
            // This null guard mirrors removeTask: false is returned before the native side is
            // reached.
            if (null == pCalendarReference)
                return false;

            return CDLLFunctions.removeCalendarReference_Resource(this.Handle, pCalendarReference.Handle);
        }

        public string Initials
        {
            get { return CDLLFunctions.getInitials_Resource(m_handle); }
            set { CDLLFunctions.setInitials_Resource(m_handle, value); }
        }

        public uint TaskColor
        {
            get { return CDLLFunctions.getTaskColor_Resource(m_handle); }
            set { CDLLFunctions.setTaskColor_Resource(m_handle, value); }
        }

        public double CostPerHour
        {
            get { return CDLLFunctions.getCostPerHour_Resource(m_handle); }
            // The cost, overtime and percentage setters below all pass their values straight
            // through, without range or sign checks in this wrapper.
            set { CDLLFunctions.setCostPerHour_Resource(m_handle, value); }
        }

        public DateTime EntryDate
        {
            // The getter and setter use the day-based helper pair (CToCs on read, CsToC on write),
            // whereas CSTask times use the minute-based pair.
            get { return CToCs.DateTimeFromDays(CDLLFunctions.getEntryDate_Resource(m_handle)); }
            set { CDLLFunctions.setEntryDate_Resource(m_handle, CsToC.DaysFromDateTime(value)); }
        }

        public string MailAddress
        {
            get { return CDLLFunctions.getMailAddress_Resource(m_handle); }
            set { CDLLFunctions.setMailAddress_Resource(m_handle, value); }
        }

        public double CostPerTask
        {
            get { return CDLLFunctions.getCostPerTask_Resource(m_handle); }
            set { CDLLFunctions.setCostPerTask_Resource(m_handle, value); }
        }

        public double ExternCostPerHour
        {
            get { return CDLLFunctions.getExternCostPerHour_Resource(m_handle); }
            set { CDLLFunctions.setExternCostPerHour_Resource(m_handle, value); }
        }

        public double ExternCostPerTask
        {
            get { return CDLLFunctions.getExternCostPerTask_Resource(m_handle); }
            set { CDLLFunctions.setExternCostPerTask_Resource(m_handle, value); }
        }

        public uint OverTimePercent
        {
            get { return CDLLFunctions.getOverTimePercent_Resource(m_handle); }
            // Any uint value is accepted here; no upper limit is enforced in this wrapper.
            set { CDLLFunctions.setOverTimePercent_Resource(m_handle, value); }
        }

        public uint OverTimePercentCost
        {
            get { return CDLLFunctions.getOverTimePercentCost_Resource(m_handle); }
            set { CDLLFunctions.setOverTimePercentCost_Resource(m_handle, value); }
        }

        public double CostPerExtraHour
        {
            get { return CDLLFunctions.getCostPerExtraHour_Resource(m_handle); }
            set { CDLLFunctions.setCostPerExtraHour_Resource(m_handle, value); }
        }
    }
}
