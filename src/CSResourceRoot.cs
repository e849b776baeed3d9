/*
 * Wraps the resource root reached through CSRoot.ResourceRoot, which holds three child lists:
 * calendars, resources and free-day sets. Each list offers the same calls. Count, index access and
 * name lookup turn a zero handle into null. The collection view is wrapped without that check.
 * Create works under the root's handle, and remove returns false for a null argument before
 * reaching native code.
 */
using System;

namespace csdb
{
    public class CSResourceRoot : CSItem
    {
        public CSResourceRoot(UIntPtr handle)
            :base(handle)
        {
        }

        public uint getCalendarCount()
        {
            return CDLLFunctions.getCalendarCount_ResourceRoot(m_handle);
        }

        public CSCalendar getCalendarAt(uint index)
        {
            // Callers of getCalendarAt and findCalendar must handle null. A nonzero handle whose
            // mapped object is not a CSCalendar makes the cast throw InvalidCastException.
            UIntPtr ptr = CDLLFunctions.getCalendarAt_ResourceRoot(m_handle, index);
            if (ptr != UIntPtr.Zero)
                return (CSCalendar)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSCollection getCalendarCollection()
        {
            // Iterating this result goes through CSCollection's enumerator, which yields object
            // values that callers cast to CSCalendar themselves.
            return (CSCollection)ObjectMapper.createCSObject(CDLLFunctions.getCalendarCollection_ResourceRoot(m_handle));
        }

        public CSCalendar findCalendar(string strName)
        {
            UIntPtr ptr = CDLLFunctions.findCalendar_ResourceRoot(m_handle, strName);
            if (ptr != UIntPtr.Zero)
                return (CSCalendar)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSCalendar createCalendar()
        {
            return (CSCalendar)ObjectMapper.createCSObject(CDLLFunctions.createCalendar_ResourceRoot(m_handle));
        }

        public bool removeCalendar(CSCalendar pCalendar)
        {
            // A null argument short-circuits to false; removeResource and removeFreeDaySet use the
            // same guard.
            if (null == pCalendar)
                return false;
            return CDLLFunctions.removeCalendar_ResourceRoot(this.Handle, pCalendar.Handle);
        }

        public uint getResourceCount()
        {
            return CDLLFunctions.getResourceCount_ResourceRoot(m_handle);
        }

        public CSResource getResourceAt(uint index)
        {
            UIntPtr ptr = CDLLFunctions.getResourceAt_ResourceRoot(m_handle, index);
            if (ptr != UIntPtr.Zero)
                return (CSResource)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSCollection getResourceCollection()
        {
            return (CSCollection)ObjectMapper.createCSObject(CDLLFunctions.getResourceCollection_ResourceRoot(m_handle));
        }

        public CSResource findResource(string strName)
        {
            // The name reaches the native lookup as given, with no trimming or null check in this
            // wrapper.
            UIntPtr ptr = CDLLFunctions.findResource_ResourceRoot(m_handle, strName);
            if (ptr != UIntPtr.Zero)
                return (CSResource)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSResource createResource()
        {
            // The resource is created natively under this root's handle and returned wrapped, with
            // no zero-handle check.
            return (CSResource)ObjectMapper.createCSObject(CDLLFunctions.createResource_ResourceRoot(m_handle));
        }

        public bool removeResource(CSResource pResource)
        {
            if (null == pResource)
                return false;

            return CDLLFunctions.removeResource_ResourceRoot(this.Handle, pResource.Handle);
        }

        public uint getFreeDaySetCount()
        {
            return CDLLFunctions.getFreeDaySetCount_ResourceRoot(m_handle);
        }

        public CSFreeDaySet getFreeDaySetAt(uint index)
        {
            // Free-day sets follow the same zero-handle rule; each returned set gives access to
            // its own entries through CSFreeDaySet.
            UIntPtr ptr = CDLLFunctions.getFreeDaySetAt_ResourceRoot(m_handle, index);
            if (ptr != UIntPtr.Zero)
                return (CSFreeDaySet)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSCollection getFreeDaySetCollection()
        {
            return (CSCollection)ObjectMapper.createCSObject(CDLLFunctions.getFreeDaySetCollection_ResourceRoot(m_handle));
        }

        public CSFreeDaySet findFreeDaySet(string strName)
        {
            UIntPtr ptr = CDLLFunctions.findFreeDaySet_ResourceRoot(m_handle, strName);
            if (ptr != UIntPtr.Zero)
                return (CSFreeDaySet)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSFreeDaySet createFreeDaySet()
        {
            return (CSFreeDaySet)ObjectMapper.createCSObject(CDLLFunctions.createFreeDaySet_ResourceRoot(m_handle));
        }

        public bool removeFreeDaySet(CSFreeDaySet pFreeDaySet)
        {
            if (null == pFreeDaySet)
                return false;

            return CDLLFunctions.removeFreeDaySet_ResourceRoot(this.Handle, pFreeDaySet.Handle);
        }
    }
}
