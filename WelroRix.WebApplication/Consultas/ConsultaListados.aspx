<%@ Page Title="Consulta listados" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication.Consultas.ConsultaListados" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Consulta listados</h2>
    <asp:Panel ID="Panel2" runat="server">
        <asp:RadioButton ID="rdbAlumno" runat="server" GroupName="Listados" Text="Alumnos" AutoPostBack="true" OnCheckedChanged="rdbAlumno_CheckedChanged" />
        <asp:RadioButton ID="rdbProfesor" runat="server" GroupName="Listados" Text="Profesores" AutoPostBack="true" OnCheckedChanged="rdbProfesor_CheckedChanged" />
        <asp:RadioButton ID="rdbCurso" runat="server" GroupName="Listados" Text="Cursos" AutoPostBack="true" OnCheckedChanged="rdbCurso_CheckedChanged" />
        <asp:RadioButton ID="rdbMatricula" runat="server" GroupName="Listados" Text="Matrículas" AutoPostBack="true" OnCheckedChanged="rdbMatricula_CheckedChanged" />
        <asp:Button ID="btnConsultarListados" runat="server" Text="Consultar" OnClick="btnConsultarListados_Click" />
    </asp:Panel>
    <asp:Panel ID="PanelPersonas" runat="server">
        <asp:GridView ID="GridViewListadosPersonas" runat="server" />
    </asp:Panel>
    <asp:Panel ID="PanelCursos" runat="server">
        <asp:GridView ID="GridViewListadosCursos" runat="server" />
    </asp:Panel>
    <asp:Panel ID="PanelListadosMatriculas" runat="server">
        <asp:GridView ID="GridViewListadoMatriculas" runat="server" />
    </asp:Panel>
</asp:Content>
