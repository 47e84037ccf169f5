<%@ WebService Language="C#" Class="Due.UpgradeServer.WS.Due_DownloadService, DueUpgradeServerWS" %>
