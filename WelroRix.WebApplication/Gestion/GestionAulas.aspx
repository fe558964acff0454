<%@ Page Title="Gestión de aulas" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication.GestionAulas" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Gestión de aulas</h2>
    <asp:Panel ID="Panel2" runat="server">
        Nombre: <asp:TextBox ID="txtBuscarNombreAula" runat="server" />
        Capacidad: <asp:TextBox ID="txtBuscarCapacidadAula" runat="server" />
        Localización: <asp:TextBox ID="txtBuscarLocalizacionAula" runat="server" />
        <asp:Button ID="btnBuscarAulas" runat="server" Text="Buscar" OnClick="btnBuscarAulas_Click" />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridViewGestionAulas" runat="server" AutoGenerateSelectButton="true" OnSelectedIndexChanged="GridViewGestionAulas_SelectedIndexChanged" />
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server">
        <p>Nombre: <asp:TextBox ID="txtNombreAula" runat="server" /></p>
        <p>Capacidad: <asp:TextBox ID="txtCapacidadAula" runat="server" /></p>
        <p>Localización: <asp:TextBox ID="txtLocalizacionAula" runat="server" /></p>
        <asp:Button ID="btnGestAulasAñadir" runat="server" Text="Añadir" OnClick="btnGestAulasAñadir_Click" />
        <asp:Button ID="btnModificarAula" runat="server" Text="Modificar" OnClick="btnModificarAula_Click" />
        <asp:Button ID="btnEliminarAula" runat="server" Text="Eliminar" OnClick="btnEliminarAula_Click" />
    </asp:Panel>
</asp:Content>
