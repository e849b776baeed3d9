/*
 * Wraps one native object handle: the constructor registers the wrapper with ObjectMapper, and the
 * handle is released either by Dispose, which zeroes it so the finalizer skips a second release,
 * or by the finalizer. Getters pass the handle to CDLLFunctions, turning returned handles into
 * wrappers through ObjectMapper and returned string pointers into strings with PtrToStringUni.
 */
using System;

namespace csdb
{
	public class CSBase
	{
		protected UIntPtr m_handle;
		
		/// <summary>
		/// ObjectMapper keeps only a WeakReference keyed by this handle, so registration alone does
		/// not keep the wrapper alive.
		/// </summary>
		public CSBase(UIntPtr handle) { m_handle = handle; ObjectMapper.RegisterObject(this); }
		~CSBase()
		{
			if (m_handle != UIntPtr.Zero)
			{
				CDLLFunctions.releaseHandle(m_handle);
			}
		}

		public eClassType getClassType() { return (eClassType)CDLLFunctions.getClassType(m_handle); }
		public CSBase getParent() { return ObjectMapper.createCSObject(CDLLFunctions.getParent_Object(m_handle)); }
		public void Dispose() {
			if (m_handle != UIntPtr.Zero)
			{
				CDLLFunctions.releaseHandle(m_handle);
				m_handle = UIntPtr.Zero;
			}
		}

		public UIntPtr Handle { get { return m_handle; } }
		public string UniqueId { get { return System.Runtime.InteropServices.Marshal.PtrToStringUni(CDLLFunctions.getUniqueID_Item(m_handle)); } }
		public string CIObjectPath { get { return System.Runtime.InteropServices.Marshal.PtrToStringUni(CDLLFunctions.getCIObjectPath_Object(m_handle)); } }
		public uint CIAggregationCount { get { return CDLLFunctions.getCIAggregationCount(m_handle); } }
		public uint getCIAggregationMemberCount(uint aggregationIndex) { return CDLLFunctions.getCIAggregationMemberCount(m_handle, aggregationIndex); }
		public CSBase getCIAggregationMemberAt(uint aggregationIndex, uint memberIndex) { return ObjectMapper.createCSObject(CDLLFunctions.getCIAggregationMemberAt(m_handle, aggregationIndex, memberIndex)); }
		public uint getCIAggregationType(uint index) { return CDLLFunctions.getCIAggregationType(m_handle, index); }
		
	}
}
