/*
 * Holds FOClass nodes on top of FONodeCollection, narrowing its add, remove and lookup members to
 * FOClass and reporting FOClass as StrongType. getPropertyById searches the held classes for a
 * property.
 */
using System;

namespace Zenveza.Forge.Common
{
    [Serializable]
    public class FOClassCollection : FONodeCollection
    {
        #region Overrides
        /// <summary>
        /// The setter discards assigned values, so Name always reads "Child Classes".
        /// </summary>
        public override string Name { get { return "Child Classes"; } set { } }
        #endregion

        public int Add(FOClass item) { return base.Add(item); }

        public void AddRange(FOClassCollection items) { base.AddRange(items); }

        public void Remove(FOClass item) { base.Remove(item); }

        /// <summary>
        /// The 'as' cast returns null, rather than throwing, when the stored item is not an
        /// FOClass.
        /// </summary>
        public new FOClass this[string id] { get { return base[id] as FOClass; } }

        public new FOClass this[int index] { get { return base[index] as FOClass; } }

        public override Type StrongType { get { return typeof(FOClass); } }

        /// <summary>
        /// Classes are searched in list order and the first match is returned. The result is null
        /// when the collection is empty or no class has the id.
        /// </summary>
        public FOProperty getPropertyById(string id) {
            FOProperty p;

            foreach (FOClass _class in List) {
                p = _class.GetPropertyById(id);
                if (p != null) return p;
            }

            return null;
        }
    }
}
