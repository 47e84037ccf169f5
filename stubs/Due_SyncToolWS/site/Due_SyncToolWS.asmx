<%@ WebService Language="C#" Class="Due.SyncTool.Server.Due_SyncToolWS, Due_SyncToolWS.Server" %>
