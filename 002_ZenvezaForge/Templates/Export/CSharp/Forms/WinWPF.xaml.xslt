<?xml version="1.0" encoding="utf-8"?>
<!-- FOWinFormClass.CodeClassStub (FOWinFormClass.ToXml): Name.xaml, the markup of the form, a WPF
     UserControl of the form's size. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns="http://schemas.microsoft.com/winfx/2006/xaml/presentation"
    xmlns:x="http://schemas.microsoft.com/winfx/2006/xaml">
  <xsl:output method="xml" encoding="utf-8" indent="yes" omit-xml-declaration="yes"/>
  <xsl:template match="/Class">
    <UserControl x:Class="{FullNameSpace}.{Name}" Height="{Height}" Width="{Width}">
      <Grid/>
    </UserControl>
  </xsl:template>
</xsl:stylesheet>
