<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="frmLogin.aspx.cs" Inherits="EvdeVex.frmLogin" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <meta charset="utf-8" />
    <title>Đăng nhập</title>
</head>
<body>
    <form id="form1" runat="server">
        <telerik:RadScriptManager ID="RadScriptManager1" runat="server" />
        <table>
            <tr>
                <td>Tên đăng nhập</td>
                <td><input id="txtUsername" type="text" runat="server" />
                    <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="txtUsername" ErrorMessage="Nhập tên đăng nhập" /></td>
            </tr>
            <tr>
                <td>Mật khẩu</td>
                <td><input id="txtPassword" type="password" runat="server" />
                    <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="txtPassword" ErrorMessage="Nhập mật khẩu" /></td>
            </tr>
        </table>
        <telerik:RadButton ID="btnLogin" runat="server" Text="Đăng nhập" OnClick="btnLogin_Click" />
        <telerik:RadNotification ID="rnAlert" runat="server" />
    </form>
</body>
</html>
