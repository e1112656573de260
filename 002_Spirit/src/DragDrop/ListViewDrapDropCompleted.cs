/*
 * A delegate type that takes an array of path strings and returns nothing.
 */
namespace Spirit.DragDrop
{
    public delegate void ListViewDrapDropCompleted(string[] pathArr);
}
