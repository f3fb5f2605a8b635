<?xml version="1.0" encoding="utf-8"?>
<!-- FOWinFormClass.CodeClass (FOWinFormClass.ToXml): Name.xaml.cs, the code behind Name.xaml. Its
     base is the root of the markup, a WPF UserControl. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="utf-8"/>
  <xsl:template match="/Class">using System.Windows.Controls;

namespace <xsl:value-of select="FullNameSpace"/>
{
    /// &lt;summary&gt;
    /// The form <xsl:value-of select="Name"/> of <xsl:value-of select="ProjectName"/>.
    /// &lt;/summary&gt;
    <xsl:value-of select="DeclarativeType/AccessModifier"/> partial class <xsl:value-of select="Name"/> : UserControl
    {
        public <xsl:value-of select="Name"/>()
        {
            InitializeComponent();
        }
    }
}
</xsl:template>
</xsl:stylesheet>
