/*
 * Models a menu node holding a name, handler, icon, load order and child entries; a node with
 * children acts as a group, whose visibility is derived from its children on each read, and Click
 * raises OnClick for subscribers.
 */
using System;
using System.Collections.Generic;

namespace Zenveza.Global.Structures
{
    public class MenuStructure : IMenuEntry
    {
        private readonly int _rootId;
        private readonly string name;
        private bool visible;

        public int RootId
        {
            get { return _rootId; }
        }
        public MenuStructure(int rootId, string name, int loadOrder, bool visible)
            : this(rootId, name, loadOrder, null, null, visible, null)
        {
        }

        public string ToolTipText { get; set; }
        public byte[] MenuIcon { get; set; }

        private readonly List<IMenuEntry> childEntries = new List<IMenuEntry>();
        /// <summary>
        /// A null childEntries array is replaced by an empty one so AddRange cannot fail; the
        /// entries are added to this node's own list, and ToolTipText starts equal to name.
        /// </summary>
        public MenuStructure(int rootId, string name, int loadOrder, byte[] menuicon, string handler, bool visible, IMenuEntry[] childEntries)
        {
            if (childEntries == null) childEntries = new IMenuEntry[0];
            _rootId = rootId;
            this.name = name;
            Handler = handler;
            this.childEntries.AddRange(childEntries);
            ToolTipText = name;
            LoadOrder = loadOrder;
            this.visible = visible;
            MenuIcon = menuicon;
        }

        public string Name
        {
            get { return name; }
        }

        
        public bool IsGroup
        {
            get
            {
                return childEntries.Count > 0;
            }
        }

        public string Handler { get; set; }

        public List<IMenuEntry> ChildEntries
        {
            get { return childEntries; }
        }

        public event System.EventHandler OnClick;
        /// <summary>
        /// Raises OnClick with this node as sender and null event data; does nothing when no
        /// handler is attached.
        /// </summary>
        public void Click()
        {
            if (OnClick != null) 
                OnClick(this,null);
        }

        public bool Visible
        {
            get
            {
                // For a group the stored flag is overwritten on every read: children reporting
                // false and true make it true, all false make it false.
                if (IsGroup)
                {
                    visible = false;
                    foreach (var entry in ChildEntries)
                    {
                        if (entry.Visible) visible = true;
                    }
                    
                }
                return this.visible;
            }
        }

        public int LoadOrder { get;  set; }
    }
}
