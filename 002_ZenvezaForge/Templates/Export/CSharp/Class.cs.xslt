<?xml version="1.0" encoding="utf-8"?>
<!-- FOClass.CodeClass of a business class (FOBusinessClass.ToXml): Name.cs, the class the user
     edits. It is written only when absent and derives from the stub, which holds the members. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="utf-8"/>
  <xsl:template match="/Class">namespace <xsl:value-of select="FullNameSpace"/>
{
    /// &lt;summary&gt;
    /// <xsl:value-of select="Name"/>: its forged members are in Stub.<xsl:value-of select="Name"/>Stub. This file is kept when forged again.
    /// &lt;/summary&gt;
    <xsl:value-of select="DeclarativeType/AccessModifier"/><xsl:text> </xsl:text>
    <xsl:if test="string(DeclarativeType/InheritanceModifier)"><xsl:value-of select="DeclarativeType/InheritanceModifier"/><xsl:text> </xsl:text></xsl:if>class <xsl:value-of select="Name"/> : global::<xsl:value-of select="FullNameSpace"/>.Stub.<xsl:value-of select="Name"/>Stub
    {
    }
}
</xsl:template>
</xsl:stylesheet>
