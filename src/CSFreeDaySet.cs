/*
 * Exposes the free-day entries of one named free-day set held natively, using a count, index
 * access, name lookup, a collection view, create and remove. Each call passes the set's handle to
 * CDLLFunctions. Any returned handle is wrapped through ObjectMapper as a CSCalendarEntry.
 */
using System;

namespace csdb
{
    public class CSFreeDaySet : CSNamedItem
    {
        public CSFreeDaySet(UIntPtr handle)
            :base(handle)
        {
        }

        public uint getFreeDayEntryCount()
        {
            return CDLLFunctions.getFreeDayEntryCount_FreeDaySet(m_handle);
        }

        public CSCalendarEntry getFreeDayEntryAt(uint index)
        {
            UIntPtr ptr = CDLLFunctions.getFreeDayEntryAt_FreeDaySet(m_handle, index);
            // A zero handle from the native side is reported as null rather than passed to
            // ObjectMapper; findFreeDayEntry does the same.
            if (ptr != UIntPtr.Zero)
                return (CSCalendarEntry)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSCollection getFreeDayEntryCollection()
        {
            // Unlike the index and lookup methods, this passes the handle to ObjectMapper without
            // a zero check.
            return (CSCollection)ObjectMapper.createCSObject(CDLLFunctions.getFreeDayEntryCollection_FreeDaySet(m_handle));
        }

        public CSCalendarEntry findFreeDayEntry(string strName)
        {
            UIntPtr ptr = CDLLFunctions.findFreeDayEntry_FreeDaySet(m_handle, strName);
            if (ptr != UIntPtr.Zero)
                return (CSCalendarEntry)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSCalendarEntry createFreeDayEntry()
        {
            return (CSCalendarEntry)ObjectMapper.createCSObject(CDLLFunctions.createFreeDayEntry_FreeDaySet(m_handle));
        }

        public bool removeFreeDayEntry(CSCalendarEntry pFreeDayEntry)
        {
            // A null entry returns false without any native call; otherwise the native call's
            // result is returned unchanged.
            if (null == pFreeDayEntry)
                return false;

            return CDLLFunctions.removeFreeDayEntry_FreeDaySet(this.Handle, pFreeDayEntry.Handle);
        }
    }
}
