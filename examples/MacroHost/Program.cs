using System;
using csdb;

namespace MacroHost
{
	/// <summary>
	/// Does the host application's part and no more: compiles the macro folders under the first
	/// argument, lists the macros, and runs the one that the second argument names on the selected
	/// object.
	/// </summary>
	class Program
	{
		static int Main( string[] args )
		{
			if( args.Length < 1 )
			{
				Console.Error.WriteLine( "usage: MacroHost <macro folder> [<macro name>]" );
				return 2;
			}

			foreach( MacroInfo info in MacroCompiler.compileMacros( args[ 0 ] ) )
			{
				Console.WriteLine( info.Macro.Name + ": " + info.Macro.Description );
			}

			if( args.Length > 1 )
			{
				MacroCompiler.ExecuteMacro( args[ 1 ], CSApplication.SelectedObject );
			}
			return 0;
		}
	}
}
