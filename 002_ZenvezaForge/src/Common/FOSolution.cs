using System;
using System.IO;
using Zenveza.Forge.DataSource.DB;
using Zenveza.Global.Common;

namespace Zenveza.Forge.Common
{
    /// <summary>
    /// The root of the model. The solution built last is the current one (Instance).
    /// </summary>
    [Serializable]
    public class FOSolution : FONode
    {
        private static FOSolution instance;

        private string publishPath;
        private readonly FONodeCollection projects = new FONodeCollection();
        private readonly FODataSourceDBProjectCollection dataSourceDBProjects = new FODataSourceDBProjectCollection();

        public FOSolution(string name) : base(null, name)
        {
            projects.Name = "Projects";
            instance = this;
        }

        /// <summary>
        /// The solution built last, or null before any.
        /// </summary>
        public static FOSolution Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Gets or sets the folder the code is written to.
        /// </summary>
        public string PublishPath
        {
            get { return publishPath; }
            set { publishPath = value; }
        }

        /// <summary>
        /// The projects other than the database ones, each added by its own constructor.
        /// </summary>
        public FONodeCollection Projects
        {
            get { return projects; }
        }

        public FODataSourceDBProjectCollection DataSourceDBProjects
        {
            get { return dataSourceDBProjects; }
        }

        /// <summary>
        /// The projects are written under PublishPath.
        /// </summary>
        public override string FullPath
        {
            get { return PublishPath; }
        }

        public override FONodeCollection ChildNodes
        {
            get
            {
                FONodeCollection childs = new FONodeCollection();
                childs.AddRange(this.Projects);
                childs.AddRange(this.DataSourceDBProjects);

                return childs;
            }
        }

        /// <summary>
        /// The type of the class of any project whose full name is fullName, e.g.
        /// "System.Windows.Forms.UserControl" once a DLL project holds it; null when no class has it.
        /// </summary>
        public FOClassType GetClassTypeByFullName(string fullName)
        {
            foreach (FOProject project in this.ChildNodes)
            {
                foreach (FOClass projectClass in project.Classes)
                {
                    foreach (FOClass foClass in projectClass.AllClasses)
                    {
                        if (foClass.ClassTypeSingle.FullName == fullName)
                            return new FOClassType(foClass, false);
                    }
                }
            }

            return null;
        }

        public override string ToXml()
        {
            string xml = "<Solution>";
            xml += "<Id>" + this.Id + "</Id>";
            xml += "<Name>" + this.Name + "</Name>";
            xml += "<PublishPath>" + this.PublishPath + "</PublishPath>";
            xml += "<Projects>" + this.Projects.ToXml() + "</Projects>";
            xml += this.DataSourceDBProjects.ToXml();
            return xml + "</Solution>";
        }

        public override void RemoveNode(FONode foNode)
        {
            if (foNode is FODataSourceDBProject) this.DataSourceDBProjects.Remove(foNode);
            else if (foNode is FOProject) this.Projects.Remove(foNode);
        }

        public override OperationResult ValidateNode()
        {
            return null;
        }

        /// <summary>
        /// Creates the publish folder; the projects are forged as separate nodes.
        /// </summary>
        public override string ForgeNode()
        {
            Directory.CreateDirectory(this.FullPath);

            return "";
        }
    }
}
