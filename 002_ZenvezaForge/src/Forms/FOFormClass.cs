/*
 * Builds a form class as a public FOClass with no inheritance modifier. It starts with empty
 * collections of child classes, fields, constructors, properties and methods, and stores the views
 * and actions collections that the subclass passes in.
 */
using System;
using Zenveza.Forge.Common;

namespace Zenveza.Forge.Forms
{
    /// <summary>
    /// A public form class made of views and actions.
    /// </summary>
    [Serializable]
    public abstract class FOFormClass : FOClass
    {
        private readonly FOFormActionCollection actions;
        private readonly FOFormViewCollection views;

        /// <summary>
        /// Views and actions are kept only here, outside FOClass, and are stored as the given
        /// instances.
        /// </summary>
        protected FOFormClass(FOProject parent, string name, string nameSpace, FOFormActionCollection actions, FOFormViewCollection views)
            : base(parent, name, nameSpace, new FOClassDeclarativeType(AccessModifierAttribute.Public, InheritanceModifierAttribute.None), new FOClassCollection(), new FOFieldCollection(), new FOConstructorCollection(), new FOPropertyCollection(), new FOMethodCollection())
        {
            this.actions = actions;
            this.views = views;
        }

        public FOFormViewCollection Views
        {
            get { return views; }
        }

        public FOFormActionCollection Actions
        {
            get { return actions; }
        }
    }
}
