<%@ WebService Language="C#" Class="Due.Errors.Server.Due_ErrorsServerWS, Due_ErrorsServerWS.Server" %>
