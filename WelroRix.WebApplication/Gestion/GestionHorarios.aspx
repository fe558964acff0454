<%@ Page Title="Gestión de horarios" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication.GestionHorarios" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Gestión de horarios</h2>
    <asp:Panel ID="Panel2" runat="server">
        Hora de inicio: <asp:TextBox ID="txtBuscarInicioHorario" runat="server" />
        Día de la semana: <asp:TextBox ID="TxtBuscarDiaSemanaHorario" runat="server" />
        <asp:Button ID="btnBuscarHorarios" runat="server" Text="Buscar" OnClick="btnBuscarHorarios_Click" />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridViewGestionHorarios" runat="server" AutoGenerateSelectButton="true" OnSelectedIndexChanged="GridViewGestionHorarios_SelectedIndexChanged" />
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server">
        <p>Aula: <asp:DropDownList ID="dlistAulas" runat="server" /></p>
        <p>Hora de inicio: <asp:TextBox ID="txthoraInicio" runat="server" /></p>
        <p>Hora de fin: <asp:TextBox ID="txthoraFin" runat="server" /></p>
        <p>Día de la semana: <asp:TextBox ID="txtDiaSemana" runat="server" /></p>
        <asp:Button ID="btnGestHorariosAñadir" runat="server" Text="Añadir" OnClick="btnGestHorariosAñadir_Click" />
        <asp:Button ID="btnModificarHorario" runat="server" Text="Modificar" OnClick="btnModificarHorario_Click" />
        <asp:Button ID="btnEliminarHorario" runat="server" Text="Eliminar" OnClick="btnEliminarHorario_Click" />
    </asp:Panel>
</asp:Content>
