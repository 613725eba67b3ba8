/*
 * Models references as four flat name lists, plus a tree node that carries a kind, a name and its
 * children.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Velreza.Gitnautica.RefTree.Domain;

public sealed class RefTreeData
{
    /// <summary>
    /// Each list starts as an empty array, so reading one needs no null check unless a caller
    /// assigns null.
    /// </summary>
    public IReadOnlyList<string> Branches { get; set; } = Array.Empty<string>();

    public IReadOnlyList<string> Tags { get; set; } = Array.Empty<string>();

    public IReadOnlyList<string> Remotes { get; set; } = Array.Empty<string>();

    public IReadOnlyList<string> Stashes { get; set; } = Array.Empty<string>();
}

public enum RefTreeNodeKind
{
    Category,
    Branch,
    Tag,
    Remote,
    Stash
}

public sealed class RefTreeNode
{
    public RefTreeNodeKind Kind { get; set; }

    public string Name { get; set; } = string.Empty;

    /// <summary>
    /// Adding or removing children raises collection-change notifications.
    /// </summary>
    public ObservableCollection<RefTreeNode> Children { get; set; } = new();
}
