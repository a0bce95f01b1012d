// Stand-in for the maker's browse control (SABrowseTree), which browses the network for running
// instances of the measurement host and can't be had here: a plain tree view that lists the one
// instance it can see, this machine, by its name.
using System;
using System.Windows.Forms;

public class SABrowseTree : TreeView
{
    /// <summary>
    /// Lists the instances anew.
    /// </summary>
    public void Reload()
    {
        Nodes.Clear();
        Nodes.Add(Environment.MachineName);
    }
}
