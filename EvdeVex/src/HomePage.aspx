<%@ Page Title="EvdeVex" Language="C#" MasterPageFile="~/MasterPageLayout.master" AutoEventWireup="true" CodeBehind="HomePage.aspx.cs" Inherits="HomePage" %>
<asp:Content ID="Content1" ContentPlaceHolderID="MainContent" runat="server">
    <h3>Quản lý trung tâm đào tạo</h3>
</asp:Content>
