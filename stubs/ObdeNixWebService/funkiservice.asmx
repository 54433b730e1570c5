<%@ WebService Language="C#" Class="ObdeNixWebService.FunkiService, ObdeNixWebService" %>
