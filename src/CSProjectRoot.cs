using System;

namespace csdb
{
	/// <summary>
	/// This class describes a project within the workspace.
	/// </summary>
	public class CSProjectRoot : CSItem
	{
		/// <summary>
		/// Wraps an existing native project handle.
		/// </summary>
		public CSProjectRoot( nuint handle )
			: base( handle )
		{
		}

		/// <summary>
		/// Returns the number of tasks contained in this project.
		/// </summary>
		/// <returns>The number of tasks contained in the current project.</returns>
		public uint getTaskCount()
		{
			return CDLLFunctions.getTaskCount_ProjectRoot( m_handle );
		}
		/// <summary>
		/// Gets the task at a given index within the array of contained tasks.
		/// </summary>
		/// <param name="index">The index of the desired task.</param>
		/// <returns>A CSTask instance or null if index is out of range.</returns>
		public CSTask getTaskAt( uint index )
		{
			nuint hTask = CDLLFunctions.getTaskAt_ProjectRoot( m_handle, index );

			// A zero handle means the index lies outside the task array, reported as null.
			if( hTask != UIntPtr.Zero )
			{
				return ( CSTask )ObjectMapper.createCSObject( hTask );
			}

			return null;
		}

		/// <summary>
		/// Returns a CSCollection containing all sub tasks.
		/// </summary>
		/// <returns>A CSCollection instance. Use this instance to access the actual data.</returns>
		public CSCollection getTaskCollection()
		{
			return ( CSCollection )ObjectMapper.createCSObject( CDLLFunctions.getTaskCollection_ProjectRoot( m_handle ) );
		}

		/// <summary>
		/// Searches for a contained task by it's name.
		/// </summary>
		/// <param name="strName">The name of the task to search.</param>
		/// <returns>null if the desired task could not be found within this project or the
		/// desired CSTask instance</returns>
		public CSTask findTask( string strName )
		{
			nuint hTask = CDLLFunctions.findTask_ProjectRoot( m_handle, strName );

			// A zero handle means no task of this name exists in this project.
			if( hTask != UIntPtr.Zero )
			{
				return ( CSTask )ObjectMapper.createCSObject( hTask );
			}

			return null;
		}
		/// <summary>
		/// Creates a new task instance owned by this CSProjectRoot.
		/// </summary>
		/// <returns>The new CSTask instance.</returns>
		public CSTask createTask()
		{
			// The new task belongs to this project on the native side.
			return ( CSTask )ObjectMapper.createCSObject( CDLLFunctions.createTask_ProjectRoot( m_handle ) );
		}
		/// <summary>
		/// Deletes a specified CSTask instance that is owned by this project.
		/// </summary>
		/// <param name="pTask">The CSTask instance to be removed.</param>
		/// <returns>True if the specified task was removed, false if it doesn't belong to this project</returns>
		public bool removeTask( CSTask pTask )
		{
			// Null never belongs to this project, so false is returned without a native call.
			if( pTask == null )
				return false;

			return CDLLFunctions.removeTask_ProjectRoot( Handle, pTask.Handle );
		}

		/// <summary>
		/// Gets/sets the first day of this project.
		/// </summary>
		public DateTime StartDay
		{
			get
			{
				// The native side stores the start as a day count; CToCs converts it into a
				// DateTime, so time-of-day is not kept.
				return CToCs.DateTimeFromDays( CDLLFunctions.getStartDay_ProjectRoot( m_handle ) );
			}
			set
			{
				// Only the day part survives the round trip, since the value is stored as a day
				// count.
				CDLLFunctions.setStartDay_ProjectRoot( m_handle, CsToC.DaysFromDateTime( value ) );
			}
		}
		/// <summary>
		///  Gets/sets the value of a project specific value (custom field at index 0)
		/// </summary>
		public string TaskCustomName00
		{
			// Each of the ten custom name properties maps to its own native getter and setter
			// pair, indices 0 to 9.
			get
			{
				return CDLLFunctions.getTaskCustomName00_ProjectRoot( m_handle );
			}
			set
			{
				CDLLFunctions.setTaskCustomName00_ProjectRoot( m_handle, value );
			}
		}
		/// <summary>
		///  Gets/sets the value of a project specific value (custom field at index 1)
		/// </summary>
		public string TaskCustomName01
		{
			get
			{
				return CDLLFunctions.getTaskCustomName01_ProjectRoot( m_handle );
			}
			set
			{
				CDLLFunctions.setTaskCustomName01_ProjectRoot( m_handle, value );
			}
		}
		/// <summary>
		///  Gets/sets the value of a project specific value (custom field at index 2)
		/// </summary>
		public string TaskCustomName02
		{
			get
			{
				return CDLLFunctions.getTaskCustomName02_ProjectRoot( m_handle );
			}
			set
			{
				CDLLFunctions.setTaskCustomName02_ProjectRoot( m_handle, value );
			}
		}
		/// <summary>
		///  Gets/sets the value of a project specific value (custom field at index 3)
		/// </summary>
		public string TaskCustomName03
		{
			get
			{
				return CDLLFunctions.getTaskCustomName03_ProjectRoot( m_handle );
			}
			set
			{
				CDLLFunctions.setTaskCustomName03_ProjectRoot( m_handle, value );
			}
		}
		/// <summary>
		///  Gets/sets the value of a project specific value (custom field at index 4)
		/// </summary>
		public string TaskCustomName04
		{
			get
			{
				return CDLLFunctions.getTaskCustomName04_ProjectRoot( m_handle );
			}
			set
			{
				CDLLFunctions.setTaskCustomName04_ProjectRoot( m_handle, value );
			}
		}
		/// <summary>
		///  Gets/sets the value of a project specific value (custom field at index 5)
		/// </summary>
		public string TaskCustomName05
		{
			get
			{
				return CDLLFunctions.getTaskCustomName05_ProjectRoot( m_handle );
			}
			set
			{
				CDLLFunctions.setTaskCustomName05_ProjectRoot( m_handle, value );
			}
		}
		/// <summary>
		///  Gets/sets the value of a project specific value (custom field at index 6)
		/// </summary>
		public string TaskCustomName06
		{
			get
			{
				return CDLLFunctions.getTaskCustomName06_ProjectRoot( m_handle );
			}
			set
			{
				CDLLFunctions.setTaskCustomName06_ProjectRoot( m_handle, value );
			}
		}
		/// <summary>
		///  Gets/sets the value of a project specific value (custom field at index 7)
		/// </summary>
		public string TaskCustomName07
		{
			get
			{
				return CDLLFunctions.getTaskCustomName07_ProjectRoot( m_handle );
			}
			set
			{
				CDLLFunctions.setTaskCustomName07_ProjectRoot( m_handle, value );
			}
		}
		/// <summary>
		///  Gets/sets the value of a project specific value (custom field at index 8)
		/// </summary>
		public string TaskCustomName08
		{
			get
			{
				return CDLLFunctions.getTaskCustomName08_ProjectRoot( m_handle );
			}
			set
			{
				CDLLFunctions.setTaskCustomName08_ProjectRoot( m_handle, value );
			}
		}
		/// <summary>
		///  Gets/sets the value of a project specific value (custom field at index 9)
		/// </summary>
		public string TaskCustomName09
		{
			get
			{
				return CDLLFunctions.getTaskCustomName09_ProjectRoot( m_handle );
			}
			set
			{
				CDLLFunctions.setTaskCustomName09_ProjectRoot( m_handle, value );
			}
		}
	} 
}
