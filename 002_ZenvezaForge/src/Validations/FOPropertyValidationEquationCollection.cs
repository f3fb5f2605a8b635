/*
 * Typed collection of property validation equations that adds, adds in range and removes them
 * through the base node collection, and wraps their serialized form in an Equations element.
 */
using System;
using System.Collections.Generic;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Validations
{
    [Serializable]
    public class FOPropertyValidationEquationCollection : FOPropertyValidationNodeCollection, FINodeCollection, FINode
    {
        public int Add(FOPropertyValidationEquation item)
        {
            return base.Add(item);
        }

        public void AddRange(FOPropertyValidationEquationCollection items)
        {
            base.AddRange(items);
        }
        
        public void Remove(FOPropertyValidationEquation item)
        {
            base.Remove(item);
        }
        
        public override Type StrongType
        {
            get { return typeof(FOPropertyValidationEquationCollection); }
        }

        /// <summary>
        /// Gets the component in Xml format
        /// </summary>
        public override string ToXml()
        {
            return "<Equations>" + base.ToXml() + "</Equations>";
        }
    }
}
