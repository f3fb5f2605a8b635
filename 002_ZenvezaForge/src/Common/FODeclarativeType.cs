/*
 * Describes how a class or member is declared, using an access modifier and an inheritance
 * modifier set once at construction, and writes them as C# keywords inside a <DeclarativeType>
 * element. Each subclass only forwards to the base constructor, so classes, interfaces, fields,
 * properties, constructors and methods each take their own kind. The interface kind fixes
 * inheritance to None, and FOClass.IsClass tells interfaces apart by this type.
 */
using System;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// How a class or member is declared: its access and inheritance modifiers.
    /// </summary>
    [Serializable]
    public abstract class FODeclarativeType
    {
        private readonly AccessModifierAttribute accessModifier;
        private readonly InheritanceModifierAttribute inheritanceModifier;

        protected FODeclarativeType(AccessModifierAttribute accessModifier, InheritanceModifierAttribute inheritanceModifier)
        {
            this.accessModifier = accessModifier;
            this.inheritanceModifier = inheritanceModifier;
        }

        /// <summary>
        /// The modifiers as C# keywords, e.g. "protected internal" and "static"; None writes an
        /// empty InheritanceModifier.
        /// </summary>
        public string ToXml()
        {
            // Clearing the None bits before the zero test makes a None value write an empty
            // element, so "none" is never written as a keyword, whatever number None holds.
            InheritanceModifierAttribute inheritance = inheritanceModifier & ~InheritanceModifierAttribute.None;

            // Lowercasing and removing commas turns a combined value such as "Protected, Internal"
            // into "protected internal"; a single value such as Public becomes "public".
            return "<DeclarativeType>"
                + "<AccessModifier>" + accessModifier.ToString().ToLower().Replace(",", "") + "</AccessModifier>"
                + "<InheritanceModifier>" + (inheritance == 0 ? "" : inheritance.ToString().ToLower().Replace(",", "")) + "</InheritanceModifier>"
                + "</DeclarativeType>";
        }
    }

    [Serializable]
    public class FOClassDeclarativeType : FODeclarativeType
    {
        public FOClassDeclarativeType(AccessModifierAttribute accessModifier, InheritanceModifierAttribute inheritanceModifier)
            : base(accessModifier, inheritanceModifier) { }
    }

    [Serializable]
    public class FOInterfaceDeclarativeType : FODeclarativeType
    {
        /// <summary>
        /// An interface takes only an access modifier, and its inheritance modifier is always None,
        /// so its Xml always has an empty InheritanceModifier.
        /// </summary>
        public FOInterfaceDeclarativeType(AccessModifierAttribute accessModifier)
            : base(accessModifier, InheritanceModifierAttribute.None) { }

        /// <summary>
        /// A public interface; a new instance on every read.
        /// </summary>
        public static FOInterfaceDeclarativeType Default
        {
            get { return new FOInterfaceDeclarativeType(AccessModifierAttribute.Public); }
        }
    }

    [Serializable]
    public class FOFieldDeclarativeType : FODeclarativeType
    {
        public FOFieldDeclarativeType(AccessModifierAttribute accessModifier, InheritanceModifierAttribute inheritanceModifier)
            : base(accessModifier, inheritanceModifier) { }
    }

    [Serializable]
    public class FOPropertyDeclarativeType : FODeclarativeType
    {
        public FOPropertyDeclarativeType(AccessModifierAttribute accessModifier, InheritanceModifierAttribute inheritanceModifier)
            : base(accessModifier, inheritanceModifier) { }
    }

    [Serializable]
    public class FOConstructorDeclarativeType : FODeclarativeType
    {
        public FOConstructorDeclarativeType(AccessModifierAttribute accessModifier, InheritanceModifierAttribute inheritanceModifier)
            : base(accessModifier, inheritanceModifier) { }
    }

    [Serializable]
    public class FOMethodDeclarativeType : FODeclarativeType
    {
        public FOMethodDeclarativeType(AccessModifierAttribute accessModifier, InheritanceModifierAttribute inheritanceModifier)
            : base(accessModifier, inheritanceModifier) { }
    }
}
