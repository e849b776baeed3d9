/*
 * Tests the plan model reached from CSApplication.Database: tasks, dependencies, issues, sprint
 * assignments, resources, calendars, free days, configurations, includes and stored objects. Most
 * children follow one pattern. createX appends a child and returns its wrapper. getXAt by index
 * and findX by name return that same wrapper, or null when there is no match. removeX returns true
 * once, then false; it also returns false for null. Properties are set and read back to show what
 * survives the round trip.
 */
using System;
using csdb;
using Xunit;

/// <summary>
/// The plan database through csdb's wrappers, starting from CSApplication.Database as a macro does.
/// </summary>
public class PlanTests
{
	[Fact]
	public void TasksAreCreatedCountedFoundAndRemovedInTheProjectAndUnderTasks()
	{
		CSProjectRoot project = CSApplication.Database.ProjectRoot;
		// The project may already hold tasks, so counts and indices are taken relative to this
		// starting count.
		uint before = project.getTaskCount();
		CSTask design = project.createTask();
		CSTask build = project.createTask();
		design.Name = "Design";
		build.Name = "Build";

		Assert.Equal( before + 2, project.getTaskCount() );
		// New tasks are appended, landing at before and before + 1. An index one past the end
		// returns null instead of throwing.
		Assert.Same( build, project.getTaskAt( before + 1 ) );
		Assert.Null( project.getTaskAt( before + 2 ) );
		Assert.Same( design, project.findTask( "Design" ) );
		Assert.Null( project.findTask( "No such task" ) );

		CSTask sketch = design.createTask();
		sketch.Name = "Sketch";
		// An unnamed subtask still counts, giving two children.
		design.createTask();
		Assert.Equal( 2u, design.getTaskCount() );
		Assert.Same( sketch, design.findTask( "Sketch" ) );
		Assert.True( design.removeTask( sketch ) );
		// The second removal of the same task fails because it is no longer a child.
		Assert.False( design.removeTask( sketch ) );
		Assert.Equal( 1u, design.getTaskCount() );

		Assert.False( project.removeTask( null ) );
		Assert.True( project.removeTask( build ) );
		Assert.Equal( before + 1, project.getTaskCount() );
	}

	[Fact]
	public void TaskValuesAndProjectSettingsRoundTripThroughMinutesAndDays()
	{
		CSProjectRoot project = CSApplication.Database.ProjectRoot;
		CSTask task = project.createTask();
		// Each value set here is read back unchanged below. StartTime and StartDay are the
		// exceptions and are truncated, as the comments say. For example, 9:30:45 reads back as
		// 9:30:00, and 18:00 on 4 March reads back as midnight.
		task.Work = 12.5;
		task.Progress = 40;
		task.IsMileStone = true;
		task.Identifier = "T-1";
		task.Priority = ePriority.High;
		task.Type = eTaskType.Sprint;
		task.ScheduleType = eScheduleType.FixedStart;
		task.UserValue09 = "Außendienst";
		// Task times keep the minute and drop the seconds.
		task.StartTime = new DateTime( 2024, 3, 5, 9, 30, 45 );
		// The project's start keeps the day and drops the time of day.
		project.StartDay = new DateTime( 2024, 3, 4, 18, 0, 0 );
		project.TaskCustomName07 = "Cost centre";

		Assert.Equal( 12.5, task.Work );
		Assert.Equal( 40u, task.Progress );
		Assert.True( task.IsMileStone );
		Assert.Equal( "T-1", task.Identifier );
		Assert.Equal( ePriority.High, task.Priority );
		Assert.Equal( eTaskType.Sprint, task.Type );
		Assert.Equal( eScheduleType.FixedStart, task.ScheduleType );
		Assert.Equal( "Außendienst", task.UserValue09 );
		Assert.Equal( new DateTime( 2024, 3, 5, 9, 30, 0 ), task.StartTime );
		Assert.Equal( new DateTime( 2024, 3, 4 ), project.StartDay );
		Assert.Equal( "Cost centre", project.TaskCustomName07 );
	}

	[Fact]
	public void TasksHoldDependenciesIssuesSprintAssignmentsAndTheirResourceAssignment()
	{
		CSTask task = CSApplication.Database.ProjectRoot.createTask();
		CSDependency strong = task.createDependency();
		CSDependency weak = task.createDependency();
		// The two dependencies get different flags, so the asserts can tell them apart by index.
		strong.Strong = true;
		weak.Linking = true;
		Assert.Equal( 2u, task.getDependencyCount() );
		Assert.True( task.getDependencyAt( 0 ).Strong );
		Assert.False( weak.Strong );
		Assert.True( task.getDependencyAt( 1 ).Linking );
		// After the first dependency is removed, weak moves to index 0 and index 1 becomes null.
		Assert.True( task.removeDependency( strong ) );
		Assert.Same( weak, task.getDependencyAt( 0 ) );
		Assert.Null( task.getDependencyAt( 1 ) );

		CSIssue late = task.createIssue();
		// A second issue is named first, so findIssue has to pick Late delivery by name out of two
		// issues.
		task.createIssue().Name = "Question";
		late.Name = "Late delivery";
		late.State = eIssueState.InProcess;
		late.DateType = eDateType.AfterEnd;
		late.SendTime = new DateTime( 2024, 5, 6, 14, 15, 0 );
		Assert.Equal( 2u, task.getIssueCount() );
		CSIssue found = task.findIssue( "Late delivery" );
		Assert.Same( late, found );
		Assert.Equal( eIssueState.InProcess, found.State );
		Assert.Equal( eDateType.AfterEnd, found.DateType );
		Assert.Equal( new DateTime( 2024, 5, 6, 14, 15, 0 ), found.SendTime );
		Assert.False( task.removeIssue( null ) );

		CSSprintAssignment first = task.createSprintAssign();
		task.createSprintAssign();
		Assert.Equal( 2u, task.getSprintAssignCount() );
		Assert.Same( first, task.getSprintAssignAt( 0 ) );
		Assert.True( task.removeSprintAssign( first ) );
		Assert.Equal( 1u, task.getSprintAssignCount() );

		// A task created under a resource carries an Assignment. Its Resource points back to the
		// resource, and its Percentage round trips.
		CSResource resource = CSApplication.Database.ResourceRoot.createResource();
		CSTask booked = resource.createTask();
		booked.Assignment.Percentage = 50;
		Assert.Same( resource, booked.Assignment.Resource );
		Assert.Equal( 50u, booked.Assignment.Percentage );
	}

	[Fact]
	public void ResourcesKeepTheirValuesTasksAndCalendarReferences()
	{
		CSResourceRoot resources = CSApplication.Database.ResourceRoot;
		CSResource anna = resources.createResource();
		CSResource ben = resources.createResource();
		anna.Name = "Anna";
		ben.Name = "Ben";
		anna.Initials = "AN";
		anna.EntryDate = new DateTime( 2023, 1, 16 );
		// Rates and the overtime percentage are stored on the resource and compared after the task
		// and calendar changes below.
		anna.CostPerHour = 80.5;
		anna.ExternCostPerTask = 120;
		anna.OverTimePercent = 25;
		Assert.Same( ben, resources.findResource( "Ben" ) );
		Assert.Null( resources.findResource( "Nobody" ) );
		Assert.Equal( "AN", anna.Initials );
		Assert.Equal( new DateTime( 2023, 1, 16 ), anna.EntryDate );
		Assert.Equal( 80.5, anna.CostPerHour );
		Assert.Equal( 120, anna.ExternCostPerTask );
		Assert.Equal( 25u, anna.OverTimePercent );

		CSTask review = anna.createTask();
		review.Name = "Review";
		anna.createTask();
		Assert.Equal( 2u, anna.getTaskCount() );
		// A resource's own task list keeps creation order, so review is at index 0.
		Assert.Same( review, anna.getTaskAt( 0 ) );
		Assert.Same( review, anna.findTask( "Review" ) );
		Assert.True( anna.removeTask( review ) );
		Assert.Equal( 1u, anna.getTaskCount() );

		CSCalendarReference reference = anna.createCalendarReference();
		anna.createCalendarReference();
		// Only the first reference gets dates; getCalendarReferenceAt(0) returns that
		// first-created one.
		reference.StartDay = new DateTime( 2024, 1, 1 );
		reference.EndDay = new DateTime( 2024, 6, 30 );
		Assert.Equal( 2u, anna.getCalendarReferenceCount() );
		Assert.Equal( new DateTime( 2024, 1, 1 ), anna.getCalendarReferenceAt( 0 ).StartDay );
		Assert.Equal( new DateTime( 2024, 6, 30 ), anna.getCalendarReferenceAt( 0 ).EndDay );
		Assert.True( anna.removeCalendarReference( reference ) );
		Assert.Equal( 1u, anna.getCalendarReferenceCount() );

		Assert.False( resources.removeResource( null ) );
		Assert.True( resources.removeResource( ben ) );
		// A removed resource can no longer be found by name.
		Assert.Null( resources.findResource( "Ben" ) );
	}

	[Fact]
	public void CalendarsHoldAvailabilitiesExtraTimesAndFreeDays()
	{
		CSResourceRoot resources = CSApplication.Database.ResourceRoot;
		CSCalendar calendar = resources.createCalendar();
		calendar.Name = "Standard week";
		CSDailyAvailability morning = calendar.createAvailability();
		morning.WorkingTime = 240;
		calendar.createAvailability().WorkingTime = 480;
		// Extra times live in a list of their own, separate from availabilities.
		CSDailyAvailability overtime = calendar.createExtraTimes();
		overtime.WorkingTime = 120;
		Assert.Same( calendar, resources.findCalendar( "Standard week" ) );
		Assert.Equal( 2u, calendar.getAvailabilityCount() );
		Assert.Equal( 480u, calendar.getAvailabilityAt( 1 ).WorkingTime );
		Assert.Equal( 1u, calendar.getExtraTimesCount() );
		Assert.Same( overtime, calendar.getExtraTimesAt( 0 ) );
		Assert.Equal( 120u, calendar.getExtraTimesAt( 0 ).WorkingTime );
		// Morning is an availability, not an extra time, so removeExtraTimes refuses it;
		// removeAvailability then succeeds.
		Assert.False( calendar.removeExtraTimes( morning ) );
		Assert.True( calendar.removeAvailability( morning ) );
		Assert.Equal( 1u, calendar.getAvailabilityCount() );

		// Each read of FreeDays returns the same wrapper for the calendar's own free-day set.
		CSFreeDaySet freeDays = calendar.FreeDays;
		Assert.Same( freeDays, calendar.FreeDays );
		CSCalendarEntry newYear = freeDays.createFreeDayEntry();
		newYear.Name = "New Year";
		newYear.Date = new DateTime( 2025, 1, 1 );
		Assert.Equal( new DateTime( 2025, 1, 1 ), freeDays.findFreeDayEntry( "New Year" ).Date );

		// Free-day sets created on the resource root are separate from a calendar's own set and
		// are found by name.
		CSFreeDaySet holidays = resources.createFreeDaySet();
		holidays.Name = "Holidays";
		CSCalendarEntry christmas = holidays.createFreeDayEntry();
		christmas.Date = new DateTime( 2025, 12, 25 );
		holidays.createFreeDayEntry().Date = new DateTime( 2025, 12, 26 );
		Assert.Same( holidays, resources.findFreeDaySet( "Holidays" ) );
		// Index 1 is the second entry created, 26 December.
		Assert.Equal( new DateTime( 2025, 12, 26 ), holidays.getFreeDayEntryAt( 1 ).Date );
		Assert.Null( holidays.findFreeDayEntry( "Easter" ) );
		Assert.True( holidays.removeFreeDayEntry( christmas ) );
		Assert.Equal( 1u, holidays.getFreeDayEntryCount() );
		Assert.True( resources.removeFreeDaySet( holidays ) );
		Assert.Null( resources.findFreeDaySet( "Holidays" ) );
	}

	[Fact]
	public void ConfigurationsHoldFileIncludesAndTheRootKeepsStoredObjectsAndSettings()
	{
		CSRoot root = CSApplication.Database;
		CSConfiguration release = root.createConfiguration();
		// Debug is created and named first, so findConfiguration must match Release by name, not
		// by position.
		root.createConfiguration().Name = "Debug";
		release.Name = "Release";
		Assert.Same( release, root.findConfiguration( "Release" ) );

		CSFileInclude include = release.createInclude();
		include.Name = "Shared";
		include.FileName = "shared.plan";
		CSStoredObject layout = root.createStoredObject();
		layout.Name = "Layout";
		// An include accepts both a stored object and a task, giving two members.
		include.addObject( layout );
		include.addObject( root.ProjectRoot.createTask() );
		Assert.Same( include, release.findInclude( "Shared" ) );
		Assert.Equal( "shared.plan", release.getIncludeAt( 0 ).FileName );
		Assert.Equal( 2u, include.getObjectCount() );
		Assert.True( release.removeInclude( include ) );
		Assert.Equal( 0u, release.getIncludeCount() );

		// The include's removal leaves layout stored in the root.
		Assert.Same( layout, root.findStoredObject( "Layout" ) );
		Assert.True( root.removeStoredObject( layout ) );
		Assert.False( root.removeStoredObject( layout ) );
		Assert.False( root.removeConfiguration( null ) );
		Assert.True( root.removeConfiguration( release ) );
		Assert.Null( root.findConfiguration( "Release" ) );

		// The root's cost unit and server settings are plain values that read back as set.
		root.CostUnit = "EUR";
		root.ServerProject = true;
		root.ServerTimeHigh = 7;
		Assert.Equal( "EUR", root.CostUnit );
		Assert.True( root.ServerProject );
		Assert.Equal( 7u, root.ServerTimeHigh );
	}
}
