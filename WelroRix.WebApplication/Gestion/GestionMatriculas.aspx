<%@ Page Title="Gestión de matrículas" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication.GestionMatriculas" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Gestión de matrículas</h2>
    <asp:Panel ID="Panel2" runat="server">
        Alumno: <asp:TextBox ID="txtBuscarAlumnoMatricula" runat="server" />
        <asp:Button ID="btnBuscarMatriculas" runat="server" Text="Buscar" OnClick="btnBuscarMatriculas_Click" />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridViewGestionMatriculas" runat="server" AutoGenerateSelectButton="true" OnSelectedIndexChanged="GridViewGestionMatriculas_SelectedIndexChanged" />
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server">
        <p>Alumno: <asp:DropDownList ID="dListAlumnoMatricula" runat="server" /></p>
        <p>Cursos: <asp:CheckBoxList ID="CheckBoxListCursos" runat="server" /></p>
        <asp:Button ID="btnGestMatriculasAñadir" runat="server" Text="Añadir" OnClick="btnGestMatriculasAñadir_Click" />
        <asp:Button ID="btnModificarMatricula" runat="server" Text="Modificar" OnClick="btnModificarMatricula_Click" />
        <asp:Button ID="btnEliminarMatricula" runat="server" Text="Eliminar" OnClick="btnEliminarMatricula_Click" />
    </asp:Panel>
</asp:Content>
