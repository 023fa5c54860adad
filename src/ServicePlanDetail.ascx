<%@ Control Language="C#" AutoEventWireup="true" CodeFile="ServicePlanDetail.ascx.cs" Inherits="View_Page_ServicePlan_UserControl_ServicePlanDetail" %>
<%@ Register TagPrefix="telerik" Namespace="Telerik.Web.UI" Assembly="Telerik.Web.UI" %>
Collection <telerik:RadComboBox ID="ComboCollection" runat="server" />
IP <telerik:RadComboBox ID="ComboIPPool" runat="server" />
Template <telerik:RadComboBox ID="ComboTemplate" runat="server" />
<asp:RadioButton ID="RadioHostSingle" runat="server" GroupName="Host" Text="Host" Checked="true" AutoPostBack="true" />
<asp:RadioButton ID="RadioHostGroup" runat="server" GroupName="Host" Text="Group" AutoPostBack="true" />
<telerik:RadComboBox ID="ComboHostTarget" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ComboHostTarget_SelectedIndexChanged" OnLoad="ComboHostTarget_Load" />
NIC <telerik:RadComboBox ID="ComboNIC" runat="server" DataValueField="NetworkID" />
<asp:RadioButton ID="RadioStorageSingle" runat="server" GroupName="Storage" Text="Storage" Checked="true" AutoPostBack="true" />
<asp:RadioButton ID="RadioStorageGroup" runat="server" GroupName="Storage" Text="Group" AutoPostBack="true" />
<telerik:RadComboBox ID="ComboStorageTarget" runat="server" />
<asp:Button ID="SaveBtn" runat="server" Text="Save" OnClick="SaveBtn_Click" />
