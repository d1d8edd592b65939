/*
 * Holds one tree node's metadata and builds FullPath by joining ParentPath and Name with a
 * backslash. An empty or null ParentPath yields Name alone, so "Docs" under "A" gives "A\Docs" but
 * at the root gives "Docs".
 */
using System;

namespace PelvaVio.Widgets.Tools
{
    public class SVNode
    {
        public bool flag;
        
        public string Name { get; set; } 
        public string ParentPath { get; set; } 
        public string Description { get; set; } 
        public string CreatedOn { get; set; } 
        public string Link { get; set; } 
        public BelnoRen.Proto.NodeType Type { get; set; }

        public string FullPath
        {
            get
            {
                if (String.IsNullOrEmpty(ParentPath))
                {
                    return Name;
                }
             
                return ParentPath + "\\" + Name;
            }
        }
    }
}
