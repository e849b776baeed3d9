/*
 * Tests CSCollection as an ordered list of wrapped items: enumeration, sorting by name, appending
 * another collection or a single item, and removal by index. It also tests wrapper identity: one
 * native object yields the same wrapper instance through every access path. The same wrapper
 * exposes class type, parent, object path and aggregation members generically. Dispose is expected
 * to zero the handle and to tolerate a second call.
 */
using System;
using System.Collections.Generic;
using csdb;
using Xunit;

/// <summary>
/// Collections, object identity and the generic access that every wrapper shares.
/// </summary>
public class ObjectTests
{
	/// <summary>
	/// foreach casts each entry to CSNamedItem, so every member must be a named item. An empty
	/// collection yields an empty list.
	/// </summary>
	static List<string> Names( CSCollection collection )
	{
		List<string> names = new List<string>();
		foreach( CSNamedItem item in collection )
			names.Add( item.Name );
		return names;
	}

	[Fact]
	public void CollectionsEnumerateAddSortAndDropEntries()
	{
		CSTask parent = CSApplication.Database.ProjectRoot.createTask();
		foreach( string name in new[] { "Test", "Analyse", "Code" } )
			parent.createTask().Name = name;

		CSCollection tasks = parent.getTaskCollection();
		// Children are enumerated in creation order.
		Assert.Equal( new[] { "Test", "Analyse", "Code" }, Names( tasks ) );
		tasks.sortNames();
		Assert.Equal( new[] { "Analyse", "Code", "Test" }, Names( tasks ) );

		// A fresh copy of the parent's three tasks is appended, then one more task: 3 + 3 + 1 = 7,
		// with extra last at index 6.
		tasks.addCollection( parent.getTaskCollection() );
		CSTask extra = CSApplication.Database.ProjectRoot.createTask();
		extra.Name = "Ship";
		tasks.add( extra );
		Assert.Equal( 7u, tasks.getCount() );
		Assert.Same( extra, tasks.getAt( 6 ) );
		// Index 0 holds Analyse after sorting, so removing it leaves Code first.
		tasks.removeAt( 0 );
		Assert.Equal( "Code", ( ( CSTask )tasks.getAt( 0 ) ).Name );
		Assert.Equal( 6u, tasks.getCount() );
		// The parent still has three tasks, so changes to the collection do not reach the parent.
		Assert.Equal( 3u, parent.getTaskCount() );

		// A task with no children gives an empty collection, not null.
		Assert.Empty( Names( extra.getTaskCollection() ) );
	}

	[Fact]
	public void EachNativeObjectHasOneWrapperWithGenericAccess()
	{
		CSProjectRoot project = CSApplication.Database.ProjectRoot;
		CSTask task = project.createTask();
		task.Name = "Identity";
		CSTask leaf = task.createTask();
		leaf.Name = "Leaf";

		Assert.Same( project, CSApplication.Database.ProjectRoot );
		Assert.Same( leaf, task.getTaskAt( 0 ) );
		Assert.Same( task, leaf.Parent );
		Assert.Same( task, leaf.getParent() );
		Assert.Same( project, task.Parent );
		Assert.Equal( eClassType.Task, leaf.ClassType );
		Assert.Equal( eClassType.Task, leaf.getClassType() );
		Assert.True( leaf.IsWritable );
		Assert.NotEqual( task.UniqueId, leaf.UniqueId );
		Assert.EndsWith( "Identity/Leaf", leaf.CIObjectPath );

		// Aggregation 0 of a task is its subtask list: its type is Task, and its single member is
		// leaf.
		Assert.Equal( ( uint )eClassType.Task, task.getCIAggregationType( 0 ) );
		Assert.Equal( 1u, task.getCIAggregationMemberCount( 0 ) );
		Assert.Same( leaf, task.getCIAggregationMemberAt( 0, 0 ) );

		// Once disposed, the handle reads as zero. The second Dispose below must not throw.
		leaf.Dispose();
		Assert.Equal( UIntPtr.Zero, leaf.Handle );
		leaf.Dispose();
	}
}
