<%@ WebService Language="C#" Class="FenreTix.WebBonesSite.MembershipWS_Users, FenreTix_WebBonesSite" %>
