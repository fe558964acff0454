<%@ Page Title="Iniciar sesión" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication.Account.Login" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Iniciar sesión</h2>
    <p>Usuario: <asp:TextBox ID="txtNombre" runat="server" /></p>
    <p>Password: <asp:TextBox ID="txtPassword" runat="server" TextMode="Password" /></p>
    <asp:Button ID="btnIngresar" runat="server" Text="Entrar" OnClick="btnIngresar_Click" />
</asp:Content>
