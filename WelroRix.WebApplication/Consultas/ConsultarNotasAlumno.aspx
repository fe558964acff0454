<%@ Page Title="Consultar notas" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication.Consultas.ConsultarNotasAlumno" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Consultar notas</h2>
    <asp:Panel ID="Panel2" runat="server">
        Curso: <asp:DropDownList ID="cmbCursos" runat="server" />
        <asp:Button ID="btnBuscar" runat="server" Text="Buscar" OnClick="btnBuscar_Click" />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridViewListadoNotasAlumno" runat="server" />
    </asp:Panel>
</asp:Content>
