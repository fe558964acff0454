<%@ Page Title="Gestión de cursos" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication.GestionCursos" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Gestión de cursos</h2>
    <asp:Panel ID="Panel2" runat="server">
        Nombre: <asp:TextBox ID="txtBuscarNombreCurso" runat="server" />
        Profesor: <asp:TextBox ID="txtBuscarProfesor" runat="server" />
        Inicio: <asp:TextBox ID="txtBuscarInicioCurso" runat="server" />
        Plazas: <asp:TextBox ID="txtBuscarNumeroPlazasCurso" runat="server" />
        <asp:Button ID="btnBuscar" runat="server" Text="Buscar" OnClick="btnBuscar_Click" />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridViewCursos" runat="server" AutoGenerateSelectButton="true" OnSelectedIndexChanged="GridViewCursos_SelectedIndexChanged" />
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server">
        <p>Nombre: <asp:TextBox ID="txtNombreCurso" runat="server" /></p>
        <p>Profesor: <asp:DropDownList ID="dlistProfesores" runat="server" /></p>
        <p>Horario: <asp:DropDownList ID="dListHorariosCurso" runat="server" /></p>
        <p>Inicio: <asp:TextBox ID="txtInicioCurso" runat="server" /></p>
        <p>Fin: <asp:TextBox ID="txtFinCurso" runat="server" /></p>
        <p>Plazas: <asp:TextBox ID="txtNumPlazasCurso" runat="server" /></p>
        <p>Descripción: <asp:TextBox ID="txtDescripcionCurso" runat="server" /></p>
        <asp:Button ID="btnGestCursosAñadir" runat="server" Text="Añadir" OnClick="btnGestCursosAñadir_Click" />
        <asp:Button ID="btnModificarCurso" runat="server" Text="Modificar" OnClick="btnModificarCurso_Click" />
        <asp:Button ID="btnEliminarCurso" runat="server" Text="Eliminar" OnClick="btnEliminarCurso_Click" />
    </asp:Panel>
</asp:Content>
