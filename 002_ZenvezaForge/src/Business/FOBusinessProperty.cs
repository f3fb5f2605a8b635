using System;
using Zenveza.Forge.Common;
using Zenveza.Forge.DataSource;
using Zenveza.Forge.DataSource.DB;

namespace Zenveza.Forge.Business
{
    /// <summary>
    /// A property of a business class; mapped from a data-source property it reads and writes
    /// that property, or only reads it when the column is an identity.
    /// </summary>
    [Serializable]
    public class FOBusinessProperty : FOProperty
    {
        private FODataSourceProperty dataBoundProperty;

        public FOBusinessProperty(FOBusinessClass parent, string name, FOPropertyDeclarativeType declarativeType, FOClassType returnType)
            : base(parent, name, declarativeType, returnType)
        {
        }

        /// <summary>
        /// The data-source property this one was mapped from, or null.
        /// </summary>
        public FODataSourceProperty DataBoundProperty
        {
            get { return dataBoundProperty; }
        }

        /// <summary>
        /// True when mapped from a data-bound property; a library property binds nothing.
        /// </summary>
        public override bool IsDataBound
        {
            get { return dataBoundProperty != null && dataBoundProperty.IsDataBound; }
        }

        /// <summary>
        /// Binds this property to a data-source property.
        /// </summary>
        public void MapFromDataSource(FODataSourceProperty dsProperty)
        {
            this.dataBoundProperty = dsProperty;
        }

        /// <summary>
        /// Gets the component in Xml format; a data-bound property names the class and property it
        /// is bound to, and whether that column is an identity.
        /// </summary>
        public override string ToXml()
        {
            string xml = "<Property Type=\"Business\">";
            xml += base.ToXml();

            if (this.IsDataBound)
            {
                xml += "<DataBoundProperty>";
                xml += "<Name>" + this.DataBoundProperty.Name + "</Name>";
                xml += "<ClassName>" + this.DataBoundProperty.ParentClass.Name + "</ClassName>";
                xml += "<ClassVariableName>" + this.DataBoundProperty.ParentClass.VariableName + "</ClassVariableName>";
                FODataSourceDBProperty column = this.DataBoundProperty as FODataSourceDBProperty;
                xml += "<IsIdentity>" + (column != null && column.IsIdentity).ToString().ToLower() + "</IsIdentity>";
                xml += "</DataBoundProperty>";
            }

            return xml + "</Property>";
        }
    }
}
