/*
 * Declares an empty web-form action type and its collection, whose typed Add, AddRange and Remove
 * overloads forward to the base form-action collection.
 */
using System;
using System.Collections.Generic;

using Zenveza.Forge.Common;

namespace Zenveza.Forge.Forms.Web
{
    public class FOWebFormAction
    {

    }

    [Serializable]
    public class FOWebFormActionCollection : FOFormActionCollection, Common.FINodeCollection, FINode
    {
        /// <summary>
        /// The name is fixed, and the setter ignores any value assigned to it.
        /// </summary>
        public override string Name { get { return "Web-Form Actions"; } set { return; } }

        public new int Add(FOWebFormAction item)
        {
            return base.Add(item);
        }

        public void AddRange(FOWebFormActionCollection items)
        {
            base.AddRange(items);
        }

        public new void Remove(FOWebFormAction item)
        {
            base.Remove(item);
        }

        /// <summary>
        /// Reports FOWebFormAction as the element type that the collection holds.
        /// </summary>
        public override Type StrongType
        {
            get { return (typeof(FOWebFormAction)); }
        }
    }
}
