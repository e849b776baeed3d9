namespace csdb
{
	/// <summary>
	/// The base class for all macros.
	/// </summary>
	public class MopsMacro
	{
		/// <summary>
		/// The name of the macro (displayed in menus).
		/// </summary>
		public string Name { get; set; }
		/// <summary>
		/// An optional description.
		/// </summary>
		public string Description { get; set; }
		/// <summary>
		/// Virtual method to execute the macro.
		/// </summary>
		public virtual void Execute( CSItem selectedItem )
		{
		}
	}

	/// <summary>
	/// A structure to give additional information about a macro (used interally).
	/// </summary>
	public class MacroInfo
	{
		/// <summary>
		/// The path to the compiled assembly.
		/// </summary>
		public string AssemblyPath { get; set; }
		/// <summary>
		/// The type name.
		/// </summary>
		public string TypeName { get; set; }
		/// <summary>
		/// The fullname of the type.
		/// </summary>
		public string FullTypeName { get; set; }
		/// <summary>
		/// The actual macro object.
		/// </summary>
		public MopsMacro Macro { get; set; }
	}
}
