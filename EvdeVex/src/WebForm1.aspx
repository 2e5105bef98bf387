<%@ Page Title="" Language="C#" MasterPageFile="~/MasterPageLayout.master" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="EvdeVex.WebForm1" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <telerik:RadSearchBox ID="RadSearchBox1" runat="server" OnDataSourceSelect="RadSearchBox1_DataSourceSelect" />
</asp:Content>
