using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.IO;
using Microsoft.CSharp;

namespace csdb
{
	/// <summary>
	/// Compiles and loads macros.
	/// </summary>
	public class MacroCompiler
	{
		/// <summary>
		/// Keyed by the full path of each macro folder, so each folder is loaded once until its
		/// sources change.
		/// </summary>
		private static Dictionary<string, MacroInfo[]> LoadedMacros = new Dictionary<string, MacroInfo[]>();
		/// <summary>
		/// Rebuilt from LoadedMacros on every compileMacros call; ExecuteMacro searches only this
		/// list.
		/// </summary>
		private static List<MacroInfo> FlatLoadedMacros = new List<MacroInfo>();

		/// <summary>
		/// Tests wether a compilation is neccessary.
		/// </summary>
		private static bool needsUpdate( DirectoryInfo dir )
		{
			// The library is named after the folder and placed inside it, so folder "Tools" builds
			// Tools\Tools.dll.
			FileInfo target = new FileInfo( getTargetFile( dir ) );
			if( !target.Exists )
				return true;

			foreach( FileInfo info in dir.GetFiles() )
			{
				if( info.Extension.ToLowerInvariant() == ".cs" )
				{
					// Only .cs files are compared; a newer source file than the library forces a
					// rebuild.
					if( info.LastWriteTime > target.LastWriteTime )
						return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Checks wether a given type is a macro.
		/// </summary>
		/// <param name="type">The type to check.</param>
		/// <returns>true if the given type is a macro, false otherwise.</returns>
		private static bool isMacro( Type type )
		{
			// Matches by simple name and walks base types, so any class named MopsMacro in the
			// chain counts, including MopsMacro itself.
			if( type.Name == "MopsMacro" )
				return true;

			if( type.BaseType != null )
				return isMacro( type.BaseType );

			return false;
		}

		private static string getTargetFile( DirectoryInfo dir )
		{
			return Path.Combine( dir.FullName, dir.Name + ".dll" );
		}

		/// <summary>
		/// Compiles a certain directory.
		/// </summary>
		/// <param name="dir">The directorz to compile.</param>
		private static bool CompileMacroDirectory( DirectoryInfo dir )
		{
			// Compiles every .cs file in the folder into a single library on disk.
			CodeDomProvider codeProvider = new CSharpCodeProvider();
			if( codeProvider == null )
				return false;

			CompilerParameters cp = new CompilerParameters();
			cp.IncludeDebugInformation = false;
			cp.GenerateInMemory = false;
			cp.TreatWarningsAsErrors = false;
			cp.OutputAssembly = getTargetFile( dir );

			cp.ReferencedAssemblies.Add( Assembly.Load( "System.IO" ).Location );
			// References this assembly so macros can derive from MopsMacro and use the csdb
			// wrappers.
			cp.ReferencedAssemblies.Add( Assembly.GetExecutingAssembly().Location );

			List<string> files = new List<string>();
			foreach( FileInfo file in dir.GetFiles( "*.cs" ) )
			{
				files.Add( file.FullName );
			}

			string[] strFiles = files.ToArray();
			CompilerResults res = codeProvider.CompileAssemblyFromFile( cp, strFiles );

			// Every entry, warning or error, is traced; only errors count as failure, since a
			// warning still builds the library.
			if( res.Errors.Count > 0 )
			{
				String[] outputStrings = new String[ res.Errors.Count ];
				int i = 0;
				foreach( CompilerError error in res.Errors )
				{
					string str = error.FileName;
					str += "(";
					str += error.Line;
					str += ") : ";
					str += error.IsWarning ? "warning " : "error ";
					str += error.ErrorNumber;
					str += " : ";
					str += error.ErrorText;

					outputStrings[ i++ ] = str;
				}

				foreach( String s in outputStrings )
				{
					CSApplication.Trace( s );
				}

				return !res.Errors.HasErrors;
			}


			return true;
		}

		/// <summary>
		/// Loads all macros of a given directory.
		/// </summary>
		/// <param name="dir">The directory to load.</param>
		/// <returns>An array of found Macros</returns>
		private static MacroInfo[] LoadMacros( DirectoryInfo dir )
		{
			try
			{
				// load the assembly
				FileInfo file = new FileInfo( getTargetFile( dir ) );
				// Assembly.LoadFrom keeps the file locked and cannot unload it, so a rebuilt
				// library may not replace one already loaded in this process.
				Assembly assembly = Assembly.LoadFrom( file.FullName );

				if( assembly != null )
				{
					List<MacroInfo> ret = new List<MacroInfo>();

					// iterate through all types of this assembly
					foreach( Type type in assembly.GetTypes() )
					{
						if( isMacro( type ) )
						{
							// A type that cannot be instantiated, for example one without a public
							// parameterless constructor, is skipped silently.
							try
							{
								MacroInfo m = new MacroInfo();
								// inform about the assembly we're loaded from
								m.AssemblyPath = file.FullName;
								m.TypeName = type.Name;
								m.FullTypeName = type.FullName;
								// create an instance of this classs
								m.Macro = ( MopsMacro )Activator.CreateInstance( type );
								ret.Add( m );
							}
							catch
							{
							}
						}
					}

					return ret.ToArray();
				}
			}
			catch( Exception e )
			{
				CSApplication.Trace( e.ToString() );
			}

			// Any failure yields an empty array rather than null.
			return new MacroInfo[ 0 ];
		}

		/// <summary>
		/// Checks wether a directory has to be compiled and  cAauses it to get compiled or loaded if neccessary.
		/// </summary>
		/// <param name="dir">The directory to compile/load.</param>
		/// <returns>An array of available Macros</returns>
		private static MacroInfo[] getMacros( DirectoryInfo dir )
		{
			try
			{
				if( needsUpdate( dir ) )
				{
					// After a failed compile, the previously built library, if any, is loaded
					// instead.
					if( !CompileMacroDirectory( dir ) )
						return LoadMacros( dir );
				}

				// load the assembly
				FileInfo file = new FileInfo( getTargetFile( dir ) );
				Assembly assembly = Assembly.LoadFrom( file.FullName );

				List<MacroInfo> ret = new List<MacroInfo>();

				// iterate through all types of this assembly
				foreach( Type type in assembly.GetTypes() )
				{
					if( isMacro( type ) )
					{
						try
						{
							MacroInfo m = new MacroInfo();
							// inform about the assembly we're loaded from
							m.AssemblyPath = file.FullName;
							m.TypeName = type.Name;
							m.FullTypeName = type.FullName;
							// create an instance of this classs
							m.Macro = ( MopsMacro )Activator.CreateInstance( type );
							ret.Add( m );
						}
						catch
						{
						}
					}
				}

				return ret.ToArray();
			}
			catch( Exception )
			{
				// Every failure here is swallowed and reported as an empty list.
				return new MacroInfo[ 0 ];
			}
		}

		/// <summary>
		/// Executes a given macro.
		/// </summary>
		/// <param name="name">The name of the macro to execute.</param>
		/// <param name="selectedObject">The item that was selected in the workspace.</param>
		public static void ExecuteMacro( string name, CSItem selectedObject )
		{
			foreach( MacroInfo info in FlatLoadedMacros )
			{
				// The first macro whose Name matches runs; later ones with the same name are never
				// reached.
				if( info.Macro.Name == name )
				{
					try
					{
						info.Macro.Execute( selectedObject );
					}
					catch( Exception e )
					{
						// Exceptions from a macro are traced so one faulty macro cannot break the
						// caller.
						CSApplication.Trace( "Execution of " + info.Macro.Name + " threw an exception : " );
						CSApplication.Trace( e.ToString() );
					}
					return;
				}
			}
		}

		/// <summary>
		/// Iterates through a directory and begins compilation/loading of each contained subdirectory.
		/// </summary>
		/// <param name="path">The directory to search through.</param>
		/// <returns>An array of available Macros</returns>
		public static MacroInfo[] compileMacros( string path )
		{
			DirectoryInfo dir = new DirectoryInfo( path );
			if( dir.Exists )
			{
				foreach( DirectoryInfo dInfo in dir.GetDirectories() )
				{
					// A folder whose sources changed is rebuilt and reloaded; on failure its
					// macros already loaded are kept, else it gets an empty list.
					if( needsUpdate( dInfo ) )
					{
						if( CompileMacroDirectory( dInfo ) )
						{
							LoadedMacros[ dInfo.FullName ] = LoadMacros( dInfo );
						}
						else if( !LoadedMacros.ContainsKey( dInfo.FullName ) )
						{
							LoadedMacros[ dInfo.FullName ] = new MacroInfo[ 0 ];
						}
					}
					else
					{
						// Unchanged folders are loaded only the first time they are seen.
						if( !LoadedMacros.ContainsKey( dInfo.FullName ) )
						{
							LoadedMacros[ dInfo.FullName ] = LoadMacros( dInfo );
						}
					}
				}

				// Entries for folders that no longer exist stay in LoadedMacros and are still
				// included here.
				FlatLoadedMacros.Clear();
				foreach( KeyValuePair<string, MacroInfo[]> pair in LoadedMacros )
				{
					foreach( MacroInfo m in pair.Value )
					{
						FlatLoadedMacros.Add( m );
					}
				}
				return FlatLoadedMacros.ToArray();
			}

			// A missing root folder yields an empty array and leaves the loaded macros untouched.
			return new MacroInfo[ 0 ];
		}

	}
}
