<?xml version="1.0" encoding="utf-8"?>
<!-- FOClass.CodeValidator of a business class (FOBusinessClass.ToXml): Validator/NameValidator.cs,
     the validator the user edits. It is written only when absent; ValidationModelBase calls each
     public method "Validate" + property name written here with the property's value. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="utf-8"/>
  <xsl:template match="/Class">namespace <xsl:value-of select="FullNameSpace"/>.Validator
{
    /// &lt;summary&gt;
    /// Validates <xsl:value-of select="Name"/>. This file is kept when forged again.
    /// &lt;/summary&gt;
    public class <xsl:value-of select="Name"/>Validator : global::<xsl:value-of select="FullNameSpace"/>.Validator.Stub.<xsl:value-of select="Name"/>StubValidator
    {
    }
}
</xsl:template>
</xsl:stylesheet>
