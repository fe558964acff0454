<%@ Page Title="Cambio de password" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication.ModificarPassword" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Cambio de password</h2>
    <asp:Panel ID="Panel1" runat="server">
        <p>Usuario: <asp:TextBox ID="txtLogin" runat="server" ReadOnly="true" /></p>
        <p>Password actual: <asp:TextBox ID="txtPassActual" runat="server" TextMode="Password" /></p>
        <p>Nuevo password: <asp:TextBox ID="txtNewPass" runat="server" TextMode="Password" /></p>
        <p>Repetir nuevo password: <asp:TextBox ID="txtRepNewPass" runat="server" TextMode="Password" /></p>
        <asp:Button ID="btnAceptarCambioPass" runat="server" Text="Aceptar" OnClick="btnAceptarCambioPass_Click" />
        <asp:Button ID="btnCancelarCambioPass" runat="server" Text="Cancelar" OnClick="btnCancelarCambioPass_Click" />
    </asp:Panel>
</asp:Content>
