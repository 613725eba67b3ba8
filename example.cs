/*
 * Turns the command-line arguments into branch nodes under a single category node, then prints
 * that two-level tree.
 */
#:project src/RefTree.csproj
using Velreza.Gitnautica.RefTree.Domain;

var data = new RefTreeData { Branches = args };
var root = new RefTreeNode { Kind = RefTreeNodeKind.Category, Name = "Branches" };
foreach (var branch in data.Branches)
    root.Children.Add(new RefTreeNode { Kind = RefTreeNodeKind.Branch, Name = branch });
Console.WriteLine(root.Name);
foreach (var child in root.Children)
    Console.WriteLine($"  {child.Name}");
// Tags is never set here, so this prints the count the model gives for an unset list.
Console.WriteLine($"Tags: {data.Tags.Count}");
