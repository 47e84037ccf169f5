<%@ WebService Language="C#" Class="FenreTix.WebBonesSite.ContactsWS_Editing, FenreTix_WebBonesSite" %>
