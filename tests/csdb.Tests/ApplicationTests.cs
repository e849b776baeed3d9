/*
 * Tests the host's command surface on the static CSApplication and the macro pipeline built on
 * MacroCompiler. The first test sets values on CSApplication and reads each one back, then makes
 * calls whose only check is that they return without throwing. The second test writes macro
 * sources into a temporary folder tree and compiles it. It then runs macros by display name on a
 * task and recompiles after a source turns invalid.
 */
using System;
using System.IO;
using System.Linq;
using csdb;
using Xunit;

/// <summary>
/// The host's part: its commands through CSApplication, and macros compiled and run as the host
/// does it.
/// </summary>
public class ApplicationTests
{
	[Fact]
	public void CommandsReachTheHostAndItsStateComesBack()
	{
		// The database handed to macros is the root object of the plan; projects, resources and
		// configurations are reached from it.
		CSRoot database = CSApplication.Database;
		Assert.Equal( eClassType.Root, database.ClassType );
		CSTask task = database.ProjectRoot.createTask();

		// Each value set here is read back in the asserts below. SaveAs must also update
		// CurrentFilePath to the path it was given.
		CSApplication.SelectedObject = task;
		CSApplication.Message = "Plan geändert";
		CSApplication.ReturnCode = -3;
		CSApplication.ActiveView = eViewType.ViewType_Resource;
		CSApplication.SaveAs( "/tmp/csdb-plan.mops", true );
		Assert.Same( task, CSApplication.SelectedObject );
		Assert.Equal( "Plan geändert", CSApplication.Message );
		Assert.Equal( -3, CSApplication.ReturnCode );
		Assert.Equal( eViewType.ViewType_Resource, CSApplication.ActiveView );
		Assert.Equal( "/tmp/csdb-plan.mops", CSApplication.CurrentFilePath );
		Assert.True( CSApplication.LockItem( task ) );
		Assert.True( CSApplication.UpdateServer( true ) );

		// Nothing is asserted on these commands, so the test only requires that each call returns
		// without throwing.
		CSApplication.Trace( "trace" );
		CSApplication.TraceObjectMessage( "traced", task );
		CSApplication.Cut( true );
		CSApplication.CalculateProject();
		CSApplication.WriteHtmlReport( "/tmp/csdb-report.html", 800, true, false, true, false, false, false, true, false, false, true );
	}

	[Fact]
	public void MacrosCompileAreListedAndRunOnTheSelectedItem()
	{
		// The GUID in N format gives every run its own folder, so sources left behind by an
		// earlier run are never compiled.
		string folder = Path.Combine( Path.GetTempPath(), "csdb-macros-" + Guid.NewGuid().ToString( "N" ) );
		Directory.CreateDirectory( Path.Combine( folder, "Planning" ) );
		// Broken holds a source with a syntax error; the name check below still expects both
		// Planning macros, so one failing folder does not block the others.
		Directory.CreateDirectory( Path.Combine( folder, "Broken" ) );
		File.WriteAllText( Path.Combine( folder, "Planning", "Macros.cs" ),
			"using csdb;\n" +
			"public class AddReview : MopsMacro\n" +
			"{\n" +
			"	public AddReview() { Name = \"Add review\"; Description = \"Adds a review under the selected task\"; }\n" +
			"	public override void Execute( CSItem selectedItem ) { ( ( CSTask )selectedItem ).createTask().Name = \"Review\"; }\n" +
			"}\n" +
			"public class Failing : MopsMacro\n" +
			"{\n" +
			"	public Failing() { int unused = 0; Name = \"Failing\"; }\n" +
			"	public override void Execute( CSItem selectedItem ) { throw new System.InvalidOperationException(); }\n" +
			"}\n" );
		File.WriteAllText( Path.Combine( folder, "Broken", "Broken.cs" ), "public class Broken : csdb.MopsMacro { int }\n" );

		MacroInfo[] macros = MacroCompiler.compileMacros( folder );
		// Sorting the display names makes the check independent of the order compileMacros returns
		// them in.
		Assert.Equal( new[] { "Add review", "Failing" }, macros.Select( m => m.Macro.Name ).OrderBy( n => n ) );

		CSTask selected = CSApplication.Database.ProjectRoot.createTask();
		// Failing throws InvalidOperationException. The test goes on to the next call, so
		// ExecuteMacro must not let the exception escape.
		MacroCompiler.ExecuteMacro( "Failing", selected );
		MacroCompiler.ExecuteMacro( "Add review", selected );
		Assert.NotNull( selected.findTask( "Review" ) );

		// A rebuild that fails keeps the macros already loaded.
		File.WriteAllText( Path.Combine( folder, "Planning", "Macros.cs" ), "public class AddReview : csdb.MopsMacro { int }\n" );
		// Moving the write time a minute ahead marks the file as changed since the first compile,
		// so the next call recompiles it.
		File.SetLastWriteTime( Path.Combine( folder, "Planning", "Macros.cs" ), DateTime.Now.AddMinutes( 1 ) );
		Assert.Equal( 2, MacroCompiler.compileMacros( folder ).Length );
		// Deletes the whole temporary tree; it is reached only if every assert before it passes.
		Directory.Delete( folder, true );
	}
}
