<%@ Application Language="C#" Inherits="FenreTix.WebBonesSite.MITEBEX_WebBonesSiteApplication" %>
