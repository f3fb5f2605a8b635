<?xml version="1.0" encoding="utf-8"?>
<!-- FOInterface.Code (FOInterface.ToXml): Name.cs, the interface with its properties and methods.
     A property of the plain kind writes its elements straight into Properties, other kinds wrap
     them in a Property element; both are read here. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="utf-8"/>
  <xsl:template match="/Interface">
    <xsl:for-each select="Usings/Using">using <xsl:value-of select="."/>;
</xsl:for-each>
    <xsl:if test="Usings/Using"><xsl:text>
</xsl:text></xsl:if>namespace <xsl:value-of select="FullNameSpace"/>
{
    <xsl:value-of select="DeclarativeType/AccessModifier"/> interface <xsl:value-of select="Name"/>
    {
<xsl:for-each select="Properties/Name | Properties/Property/Name"><xsl:text>        </xsl:text><xsl:call-template name="type"><xsl:with-param name="classType" select="following-sibling::ClassType[1]"/></xsl:call-template><xsl:text> </xsl:text><xsl:value-of select="."/> { get; set; }
</xsl:for-each>
    <xsl:for-each select="Methods/Method"><xsl:text>        </xsl:text><xsl:call-template name="type"><xsl:with-param name="classType" select="ClassType"/></xsl:call-template><xsl:text> </xsl:text><xsl:value-of select="Name"/>(<xsl:for-each select="Parameters/Parameter"><xsl:if test="position() > 1">, </xsl:if><xsl:call-template name="type"><xsl:with-param name="classType" select="ClassType"/></xsl:call-template><xsl:text> </xsl:text><xsl:value-of select="Name"/></xsl:for-each>);
</xsl:for-each>    }
}
</xsl:template>

  <!-- The full name of a type; System.Void is written as void. -->
  <xsl:template name="type">
    <xsl:param name="classType"/>
    <xsl:choose>
      <xsl:when test="$classType/FullName = 'System.Void'">void</xsl:when>
      <xsl:otherwise><xsl:value-of select="$classType/FullName"/></xsl:otherwise>
    </xsl:choose>
  </xsl:template>
</xsl:stylesheet>
