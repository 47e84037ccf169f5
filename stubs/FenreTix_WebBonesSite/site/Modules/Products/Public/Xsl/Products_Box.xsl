<?xml version="1.0" encoding="utf-8"?>
<!-- Products box XSL of the stand-in web shop site: the first five items of the handler's data. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:template match="/*">
    <xsl:copy><xsl:copy-of select="@*|*[position() &lt;= 5]" /></xsl:copy>
  </xsl:template>
</xsl:stylesheet>
