<?xml version="1.0" encoding="utf-8"?>
<!-- FOClass.CodeStubValidator of a business class (FOBusinessClass.ToXml):
     Validator/Stub/NameStubValidator.cs, forged again on every run: the validator's typed model
     and its clean instance. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="text" encoding="utf-8"/>
  <xsl:template match="/Class">namespace <xsl:value-of select="FullNameSpace"/>.Validator.Stub
{
    /// &lt;summary&gt;
    /// Forged from the model on every run; edit <xsl:value-of select="Name"/>Validator instead.
    /// &lt;/summary&gt;
    public abstract class <xsl:value-of select="Name"/>StubValidator : Zenveza.Global.Business.ValidationModelBase
    {
        public virtual global::<xsl:value-of select="FullNameSpace"/>.<xsl:value-of select="Name"/> ExplicitModel
        {
            get { return Model as global::<xsl:value-of select="FullNameSpace"/>.<xsl:value-of select="Name"/>; }
        }

        public override Zenveza.Global.Business.ValidationModelBase CleanInstance
        {
            get { return new global::<xsl:value-of select="FullNameSpace"/>.Validator.<xsl:value-of select="Name"/>Validator(); }
        }
    }
}
</xsl:template>
</xsl:stylesheet>
