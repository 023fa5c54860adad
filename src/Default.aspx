<%@ Page Language="C#" AutoEventWireup="true" CodeFile="Default.aspx.cs" Inherits="_Default" %>
<%@ Register TagPrefix="uc" TagName="ServicePlanDetail" Src="ServicePlanDetail.ascx" %>
<!DOCTYPE html>
<html><body><form runat="server">
<uc:ServicePlanDetail ID="Detail" runat="server" />
<asp:Label ID="SavedLabel" runat="server" />
</form></body></html>
