<%@ Page Title="Acerca de" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication.About" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Acerca de WelroRix</h2>
    <p>Aplicación de gestión escolar.</p>
</asp:Content>
