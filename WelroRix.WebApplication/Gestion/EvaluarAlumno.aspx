<%@ Page Title="Evaluar alumno" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication.EvaluarAlumno" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Evaluar alumno</h2>
    <asp:Panel ID="Panel2" runat="server">
        Alumno: <asp:TextBox ID="txtBuscarAlumnoNota" runat="server" />
        Curso: <asp:DropDownList ID="dListCursoBusqueda" runat="server" />
        Fecha: <asp:TextBox ID="txtBuscarFechaNota" runat="server" />
        <asp:Button ID="btnBuscarNotas" runat="server" Text="Buscar" OnClick="btnBuscarNotas_Click" />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridViewEvaluarAlumno" runat="server" AutoGenerateSelectButton="true" OnSelectedIndexChanged="GridViewEvaluarAlumno_SelectedIndexChanged" />
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server">
        <p>Alumno: <asp:DropDownList ID="dAlumnosNotas" runat="server" AutoPostBack="true" OnSelectedIndexChanged="dAlumnosNotas_SelectedIndexChanged" /></p>
        <p>Curso: <asp:DropDownList ID="dNombreCurso" runat="server" /></p>
        <p>Nota: <asp:TextBox ID="txtNota" runat="server" /></p>
        <p>Fecha: <asp:TextBox ID="txtFecha" runat="server" /></p>
        <p>Evaluación final: <asp:TextBox ID="txtEvaluacionFinal" runat="server" /></p>
        <asp:Button ID="btnEvaluarAlumnoAñadir" runat="server" Text="Añadir" OnClick="btnEvaluarAlumnoAñadir_Click" />
        <asp:Button ID="btnModificarNota" runat="server" Text="Modificar" OnClick="btnModificarNota_Click" />
        <asp:Button ID="btnEliminarNota" runat="server" Text="Eliminar" OnClick="btnEliminarNota_Click" />
    </asp:Panel>
</asp:Content>
