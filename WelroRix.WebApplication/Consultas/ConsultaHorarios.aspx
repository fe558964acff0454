<%@ Page Title="Consultar horarios" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication.Consultas.ConsultaHorarios" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Consultar horarios</h2>
    <asp:Panel ID="Panel2" runat="server">
        Curso: <asp:DropDownList ID="cmbCurso" runat="server" />
        <asp:Button ID="btnBuscarHorarios" runat="server" Text="Buscar" OnClick="btnBuscarHorarios_Click" />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridViewConsultarHorarios" runat="server" />
    </asp:Panel>
</asp:Content>
