using System;

namespace csdb
{
	/// <summary>
	/// The different allocation types.
	/// </summary>
	public enum eAllocationType : uint
	{
		/// <summary>
		/// No allocation. Used to state that a task is a parent of reservations.
		/// </summary>
		None,
		/// <summary>
		/// Full allocation. The reservation will allocate the resource for the whole period of the task.
		/// </summary>
		Full,
		/// <summary>
		/// Fixed day allocation. The reservation will allocate the resource with a defined amount of days.
		/// </summary>
		FixedDays,
		/// <summary>
		/// Fixed duration allocation. The reservation will allocate the resource with a defined amount of work.
		/// </summary>
		FixedDuration
	};

	/// <summary>
	/// Defines the different states a task can have.
	/// </summary>
	public enum eCheckState : uint
	{
		/// <summary>
		/// Values run from 0 in declaration order.
		/// </summary>
		None,		// everything is ok.
		Warning,	// there is at least one warning.
		Error		// there has to be a closer look at this task.
	};

	/// <summary>
	/// Each element has a distinct type identifier. The types just identify the
	/// parent interfaces in the CSClass hierarchy.
	/// </summary>
	public enum eClassType : uint
	{
		/// <summary>
		/// Values match the native class identifiers and are not sequential, so members must not be
		/// renumbered or reordered.
		/// </summary>
		Task = 3,
		Resource = 2,
		Calendar = 1,
		ResourceRoot = 11,
		Root = 8,
		ResourceAssignment = 7,
		ProjectRoot = 5,
		CalendarEntry = 27,
		DailyAvailability = 28,
		CalendarReference = 29,
		Dependency = 30,
		FreeDaySet = 6,
		SprintAssignment = 12,
		Issue = 13,
		ExtraAvailability = 31,
		Object = 0,
		Collection = 32,
		FileInclude = 10,
		Configuration = 9,
		StoredObject = 24,
		NamedItem = 4,
		Item = 14,
	}

	/// <summary>
	/// The different types of time issues
	/// </summary>
	public enum eDateType : uint
	{
		/// <summary>
		/// An absolute date
		/// </summary>
		Absolute,
		/// <summary>
		/// A relative date after the start date of a task.
		/// </summary>
		AfterStart,
		/// <summary>
		/// A relative date after the end date of a task.
		/// </summary>
		AfterEnd,
		/// <summary>
		/// A relative date before the start date of a task.
		/// </summary>
		BeforeStart,
		/// <summary>
		/// A relative date before the end date of a task.
		/// </summary>
		BeforeEnd
	}

	/// <summary>
	/// The different states of an issue.
	/// </summary>
	public enum eIssueState : uint
	{
		/// <summary>
		/// Values start at 1; 0 is not a named state.
		/// </summary>
		Open = 1,
		Closed = 2,
		InProcess = 3,
		Hold = 4
	}

	/// <summary>
	/// The type of an issue
	/// </summary>
	public enum eIssueType : uint
	{
		/// <summary>
		/// Question and Comment follow as 2 and 3.
		/// </summary>
		Todo = 1,		// base message with no semantic context
		Question,		// problem report or question request
		Comment		// informal message
	}
	/// <summary>
	/// The priority of a task
	/// </summary>
	public enum ePriority : uint
	{
		/// <summary>
		/// Values run from 0 upward in order of rising priority.
		/// </summary>
		Normal,
		Medium,
		High
	};

	/// <summary>
	/// Differs between the different schedule types a task can have.
	/// </summary>
	public enum eScheduleType : uint
	{
		/// <summary>
		/// Values start at 1 and must match the native side.
		/// </summary>
		Dynamic			= 1,	// task dates can be calculated by the scheduler
		FixedStart		= 2		// task dates are fixed by its work reports and can't be changed by the scheduler
	};

	/// <summary>
	/// The different types a task can have.
	/// </summary>
	public enum eTaskType : uint
	{
		/// <summary>
		/// A standard task.
		/// </summary>
		Standard,
		/// <summary>
		/// A sprint. Sprints are used to define summary tasks for reservations of the same resource to get build into a sequence.
		/// </summary>
		Sprint,
		/// <summary>
		/// A reservation of a resource.
		/// </summary>
		Reservation
	};

	/// <summary>
	/// Describes the current screen within a mops (project plan) window.
	/// </summary>
	public enum eViewType
	{
		/// <summary>
		/// Values start at 1; 0 is not a named view.
		/// </summary>
		ViewType_Project = 1,		// Is currently at the project plan screen.
		ViewType_Resource = 2		// Is currently at the resource plan screen.
	};
}
