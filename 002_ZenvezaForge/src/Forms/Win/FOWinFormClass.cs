/*
 * Models a generated form class as a node that holds view and action collections, serializes it to
 * XML, and turns that XML into code-behind and markup text through two XSLT files. ForgeNode calls
 * generateCode first and then writes both results into the node's folder, so CodeClass and
 * CodeClassStub are filled by that call. ToXml wraps the base XML with the project name and the
 * form size.
 */
using System;
using System.Configuration;
using System.IO;
using Zenveza.Forge.Common;
using Zenveza.Forge.Export;

namespace Zenveza.Forge.Forms.Win {
    [Serializable]
    public class FOWinFormClass : FOFormClass {

    	private int height = 400;
    	private int width = 600;

    	/// <summary>
    	/// Resolved once per instance from the solution singleton, and ClassRef is read straight
    	/// off the lookup result, so the UserControl type must be registered before any form is
    	/// built.
    	/// </summary>
    	private readonly FOClass baseClass = FOSolution.Instance.GetClassTypeByFullName("System.Windows.Forms.UserControl").ClassRef;

        public FOWinFormClass(FOWinFormProject parent, string name, string nameSpace)
            : base(parent, name, nameSpace, new FOWinFormActionCollection(), new FOWinFormViewCollection()) {
        }

    	public int Height
    	{
			get { return height; }
			set { height = value; }
    	}

		public int Width
		{
			get { return width; }
			set { width = value; }
    	}

        public FOWinFormViewCollection Views
        {
            get
            {
                // The as cast yields null if the base holds a different collection type; the
                // constructor passes the WinForm collections.
                return base.Views as FOWinFormViewCollection;
            }
        }

        public FOWinFormActionCollection Actions
        {
            get
            {
                return base.Actions as FOWinFormActionCollection;
            }
        }


		public override FONodeCollection ChildNodes
    	{
    		get
    		{
    			// A new collection is built on each read, with views first and then actions.
    			FONodeCollection nc = new FONodeCollection();
				nc.AddRange(Views);
				nc.AddRange(Actions);
    			return nc;
    		}
    	}

        public override FOClass ParentClass
        {
            get
            {
                return baseClass;
            }
        }

    	public override void generateCode() {
    		var xml = ToXml();

    		// Both template paths join the FoXslFilesPath app setting with a fixed relative path;
    		// the .xaml.cs template fills CodeClass and the .xaml template fills CodeClassStub.
    		CodeClass = FOXMLUtils.transform(xml, ConfigurationManager.AppSettings["FoXslFilesPath"] + "/Export/CSharp/Forms/WinWPF.xaml.cs.xslt");
    		CodeClassStub = FOXMLUtils.transform(xml, ConfigurationManager.AppSettings["FoXslFilesPath"] + "/Export/CSharp/Forms/WinWPF.xaml.xslt");

    	}

    	public override string ForgeNode() {
            generateCode();

            // CreateDirectory does nothing if the folder already exists, so the two writes below
            // always have a target folder.
            Directory.CreateDirectory(FullPath);
            File.WriteAllText(FullPath + '\\' + Name + ".xaml.cs", CodeClass);
            File.WriteAllText(FullPath + '\\' + Name + ".xaml", CodeClassStub);

            return "";
		}

    	public override string ChildrenToXml() {
            return Views.ToXml() + Actions.ToXml();
    	}

		public override string ToXml() {
			// With the defaults, the output ends in
			// <Height>400</Height><Width>600</Width></Class>, after the base XML and the project
			// name.
			var xml = @"<Class Type=""WinForm"">";
			xml += base.ToXml();

		    xml += "<ProjectName>" + ParentProject.Name + "</ProjectName>";
			xml += @"<Height>" + Height + "</Height>";
			xml += @"<Width>" + Width + "</Width>";
			return xml + "</Class>";
		}

		public override Zenveza.Global.Common.OperationResult ValidateNode() {
			return null;
		}
    }
}
