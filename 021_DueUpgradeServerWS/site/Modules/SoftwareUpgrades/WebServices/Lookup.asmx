<%@ WebService Language="C#" Class="Due.UpgradeServer.WS.Due_LookupService, DueUpgradeServerWS" %>
