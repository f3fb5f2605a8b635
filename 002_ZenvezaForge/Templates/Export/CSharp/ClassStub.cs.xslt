<?xml version="1.0" encoding="utf-8"?>
<!-- FOClass.CodeClassStub of a business class (FOBusinessClass.ToXml): Stub/NameStub.cs, forged
     again on every run. It derives from ParentClassName (ObjectModelBase, or DataObjectModelBase
     when data bound), names its validator and holds the properties: a data-bound property reads
     and writes the column of its data-source class (an identity column it only reads), any other
     keeps its own value. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="utf-8"/>
  <xsl:template match="/Class">
    <xsl:for-each select="Usings/Using">using <xsl:value-of select="."/>;
</xsl:for-each>
namespace <xsl:value-of select="FullNameSpace"/>.Stub
{
    /// &lt;summary&gt;
    /// Forged from the model on every run; edit <xsl:value-of select="Name"/> instead.
    /// &lt;/summary&gt;
    public abstract class <xsl:value-of select="Name"/>Stub : <xsl:value-of select="ParentClassName"/>
    {<xsl:for-each select="DataSourceReferences/Class">
        private <xsl:value-of select="Name"/><xsl:text> </xsl:text><xsl:value-of select="VariableName"/> = new <xsl:value-of select="Name"/>();
</xsl:for-each>
        protected override Zenveza.Global.Business.ValidationModelBase Validator
        {
            get { return new global::<xsl:value-of select="FullNameSpace"/>.Validator.<xsl:value-of select="Name"/>Validator(); }
        }
<xsl:if test="ParentClassName = 'DataObjectModelBase'">
        public override Zenveza.Global.Data.DataConnectorCollection DataObjects
        {
            get
            {
                Zenveza.Global.Data.DataConnectorCollection dataObjects = new Zenveza.Global.Data.DataConnectorCollection();<xsl:for-each select="DataSourceReferences/Class">
                dataObjects.Add(this.<xsl:value-of select="VariableName"/>);</xsl:for-each>
                return dataObjects;
            }
        }
</xsl:if>
    <xsl:for-each select="Properties/Property">
        <xsl:text>
        </xsl:text>
        <xsl:value-of select="DeclarativeType/AccessModifier"/><xsl:text> </xsl:text>
        <xsl:if test="string(DeclarativeType/InheritanceModifier)"><xsl:value-of select="DeclarativeType/InheritanceModifier"/><xsl:text> </xsl:text></xsl:if>
        <xsl:value-of select="ClassType/FullName"/><xsl:text> </xsl:text><xsl:value-of select="Name"/>
        <xsl:choose>
          <xsl:when test="DataBoundProperty">
        {
            get { return this.<xsl:value-of select="DataBoundProperty/ClassVariableName"/>.<xsl:value-of select="DataBoundProperty/Name"/>; }<xsl:if test="DataBoundProperty/IsIdentity != 'true'">
            set { this.<xsl:value-of select="DataBoundProperty/ClassVariableName"/>.<xsl:value-of select="DataBoundProperty/Name"/> = value; }</xsl:if>
        }
</xsl:when>
          <xsl:otherwise> { get; set; }
</xsl:otherwise>
        </xsl:choose>
      </xsl:for-each>    }
}
</xsl:template>
</xsl:stylesheet>
