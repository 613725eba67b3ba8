/*
 * Unit tests for the ref tree model: lists left unset in an initializer still enumerate as empty,
 * and adding to a node's Children raises a change event that carries the added node.
 */
using System.Collections.Specialized;
using Xunit;

namespace Velreza.Gitnautica.RefTree.Domain.Tests;

public class ModelsTests
{
    [Fact]
    public void UnsetListsEnumerateAsEmpty()
    {
        var data = new RefTreeData { Branches = new[] { "main" } };
        Assert.Empty(data.Tags);
        Assert.Empty(data.Remotes);
        Assert.Empty(data.Stashes);
    }

    [Fact]
    public void ChildrenReportAnAddedNode()
    {
        var category = new RefTreeNode { Kind = RefTreeNodeKind.Category };
        NotifyCollectionChangedEventArgs change = null;
        // Keeps the last event's arguments so the assertions can check what the Add reported.
        category.Children.CollectionChanged += (_, e) => change = e;
        var branch = new RefTreeNode { Kind = RefTreeNodeKind.Branch };
        category.Children.Add(branch);
        Assert.Equal(NotifyCollectionChangedAction.Add, change.Action);
        Assert.Same(branch, change.NewItems[0]);
    }
}
