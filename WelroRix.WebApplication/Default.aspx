<%@ Page Title="Inicio" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication._Default" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <asp:Panel ID="Panel1" runat="server">
        <h2>Bienvenido a WelroRix</h2>
        <p>Gestión de alumnos, profesores, aulas, horarios, cursos, matrículas y notas.</p>
    </asp:Panel>
</asp:Content>
