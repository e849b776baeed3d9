/*
 * Wraps the native top-level object, handing out the project root and resource root. It manages
 * configurations and stored objects as child lists and exposes file, server and cost-unit
 * settings. Child lists use the same calls as elsewhere: count, index and name lookup that map a
 * zero handle to null, an unchecked collection view, create, and a remove that rejects null. Every
 * property reads or writes the native object on each access, so each get of ProjectRoot or
 * ResourceRoot maps a handle through ObjectMapper again.
 */
using System;

namespace csdb
{
    public class CSRoot : CSObject
    {
        public CSRoot(UIntPtr handle)
            : base(handle)
        {
        }

        public CSProjectRoot ProjectRoot
        {
            // The handle is wrapped without a zero check. Whether repeated gets return the same
            // wrapper instance is decided by ObjectMapper.
            get { return (CSProjectRoot)ObjectMapper.createCSObject(CDLLFunctions.getProjectRoot_Root(m_handle)); }
        }

        public CSResourceRoot ResourceRoot
        {
            get { return (CSResourceRoot)ObjectMapper.createCSObject(CDLLFunctions.getResourceRoot_Root(m_handle)); }
        }

        public uint getConfigurationCount()
        {
            return CDLLFunctions.getConfigurationCount_Root(m_handle);
        }

        public CSConfiguration getConfigurationAt(uint index)
        {
            // A zero handle is returned as null. Otherwise the mapped object is cast, and the cast
            // throws InvalidCastException if it is not a CSConfiguration.
            UIntPtr ptr = CDLLFunctions.getConfigurationAt_Root(m_handle, index);
            if (ptr != UIntPtr.Zero)
                return (CSConfiguration)ObjectMapper.createCSObject(ptr);

            return null;
        }

        public CSCollection getConfigurationCollection()
        {
            // The collection view is built from the native list handle with no zero check, unlike
            // getConfigurationAt.
            return (CSCollection)ObjectMapper.createCSObject(CDLLFunctions.getConfigurationCollection_Root(m_handle));
        }

        public CSConfiguration findConfiguration(string strName)
        {
            UIntPtr ptr = CDLLFunctions.findConfiguration_Root(m_handle, strName);
            if (ptr != UIntPtr.Zero)
                return (CSConfiguration)ObjectMapper.createCSObject(ptr);

            return null;
        }

        public CSConfiguration createConfiguration()
        {
            return (CSConfiguration)ObjectMapper.createCSObject(CDLLFunctions.createConfiguration_Root(m_handle));
        }

        public bool removeConfiguration(CSConfiguration pConfiguration)
        {
            // A null configuration returns false without calling native code.
            if (null == pConfiguration)
                return false;

            return CDLLFunctions.removeConfiguration_Root(this.Handle, pConfiguration.Handle);
        }

        public uint getStoredObjectCount()
        {
            return CDLLFunctions.getStoredObjectCount_Root(m_handle);
        }

        public CSStoredObject getStoredObjectAt(uint index)
        {
            UIntPtr ptr = CDLLFunctions.getStoredObjectAt_Root(m_handle, index);
            // Stored objects use the same zero-handle-to-null rule as configurations.
            if (ptr != UIntPtr.Zero)
                return (CSStoredObject)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSCollection getStoredObjectCollection()
        {
            return (CSCollection)ObjectMapper.createCSObject(CDLLFunctions.getStoredObjectCollection_Root(m_handle));
        }

        public CSStoredObject findStoredObject(string strName)
        {
            UIntPtr ptr = CDLLFunctions.findStoredObject_Root(m_handle, strName);
            if (ptr != UIntPtr.Zero)
                return (CSStoredObject)ObjectMapper.createCSObject(ptr);
            return null;
        }

        public CSStoredObject createStoredObject()
        {
            return (CSStoredObject)ObjectMapper.createCSObject(CDLLFunctions.createStoredObject_Root(m_handle));
        }

        public bool removeStoredObject(CSStoredObject pStoredObject)
        {
            // A null argument returns false before the native remove is reached.
            if (null == pStoredObject)
                return false;

            return CDLLFunctions.removeStoredObject_Root(this.Handle, pStoredObject.Handle);
        }

        public uint StartDay
        {
            get { return CDLLFunctions.getStartDay_Root(m_handle); }
            // Any uint is passed through; no range check is made in this wrapper.
            set { CDLLFunctions.setStartDay_Root(m_handle, value); }
        }

        public string ServerFile
        {
            get { return CDLLFunctions.getServerFile_Root(m_handle); }
            // The string is handed to the native side unchanged; null or empty values are not
            // checked here.
            set { CDLLFunctions.setServerFile_Root(m_handle, value); }
        }

        public bool ServerProject
        {
            get { return CDLLFunctions.getServerProject_Root(m_handle); }
            set { CDLLFunctions.setServerProject_Root(m_handle, value); }
        }

        public uint ServerFileSize
        {
            // Because this is a uint, sizes above 4294967295 cannot be represented through this
            // property.
            get { return CDLLFunctions.getServerFileSize_Root(m_handle); }
            set { CDLLFunctions.setServerFileSize_Root(m_handle, value); }
        }

        public uint ServerTimeHigh
        {
            get { return CDLLFunctions.getServerTimeHigh_Root(m_handle); }
            // ServerTimeHigh and ServerTimeLow each have their own native getter and setter, and
            // nothing in this wrapper keeps the two in step.
            set { CDLLFunctions.setServerTimeHigh_Root(m_handle, value); }
        }

        public uint ServerTimeLow
        {
            get { return CDLLFunctions.getServerTimeLow_Root(m_handle); }
            set { CDLLFunctions.setServerTimeLow_Root(m_handle, value); }
        }

        public string ClientGuid
        {
            get { return CDLLFunctions.getClientGuid_Root(m_handle); }
            // Passed as a plain string, with no GUID format check in this wrapper.
            set { CDLLFunctions.setClientGuid_Root(m_handle, value); }
        }

        public string CostUnit
        {
            get { return CDLLFunctions.getCostUnit_Root(m_handle); }
            set { CDLLFunctions.setCostUnit_Root(m_handle, value); }
        }
    }
}
