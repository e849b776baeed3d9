/*
 * Wraps the assignment returned by CSTask.Assignment. It exposes the assigned resource plus a
 * percentage and an overtime flag, each read or written natively on every access.
 */
using System;

namespace csdb
{
    public class CSResourceAssignment : CSItem
    {
        public CSResourceAssignment(UIntPtr handle)
            : base(handle)
        {
        }

        public CSResource Resource
        {
            // This property is read-only here, so the assigned resource cannot be changed through
            // it. The handle reaches ObjectMapper without a zero check.
            get { return (CSResource)ObjectMapper.createCSObject(CDLLFunctions.getResource_ResourceAssignment(m_handle)); }
        }

        public uint Percentage
        {
            get { return CDLLFunctions.getPercentage_ResourceAssignment(m_handle); }
            // Any uint is passed on; this wrapper applies no 0–100 limit.
            set { CDLLFunctions.setPercentage_ResourceAssignment(m_handle, value); }
        }

        public bool OvertimeAllocation
        {
            get { return CDLLFunctions.getOvertimeAllocation_ResourceAssignment(m_handle); }
            set { CDLLFunctions.setOvertimeAllocation_ResourceAssignment(m_handle, value); }
        }
    }
}
