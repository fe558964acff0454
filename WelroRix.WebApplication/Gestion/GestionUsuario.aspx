<%@ Page Title="Gestión de usuarios" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" Inherits="WelroRix.WebApplication.GestionUsuario" %>
<asp:Content ID="BodyContent" ContentPlaceHolderID="MainContent" runat="server">
    <h2>Gestión de usuarios</h2>
    <asp:Panel ID="Panel2" runat="server">
        NIF: <asp:TextBox ID="txtBuscarNifUsuario" runat="server" />
        Nombre: <asp:TextBox ID="txtBuscarNombreUsuario" runat="server" />
        Tipo: <asp:DropDownList ID="dListBuscarTipoUsuario" runat="server" />
        <asp:Button ID="btnBuscarUsuarios" runat="server" Text="Buscar" OnClick="btnBuscarUsuarios_Click" />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <asp:GridView ID="GridViewGestionUsuarios" runat="server" AutoGenerateSelectButton="true" OnSelectedIndexChanged="GridViewGestionUsuarios_SelectedIndexChanged" />
    </asp:Panel>
    <asp:Panel ID="Panel3" runat="server">
        <p>NIF: <asp:TextBox ID="txtNIF" runat="server" /></p>
        <p>Nombre: <asp:TextBox ID="txtNombre" runat="server" /></p>
        <p>Apellidos: <asp:TextBox ID="txtApellidos" runat="server" /></p>
        <p>Domicilio: <asp:TextBox ID="txtDomicilio" runat="server" /></p>
        <p>Población: <asp:TextBox ID="txtPoblacion" runat="server" /></p>
        <p>Provincia: <asp:TextBox ID="txtProvincia" runat="server" /></p>
        <p>Teléfono: <asp:TextBox ID="txtTelefono" runat="server" /></p>
        <p>Email: <asp:TextBox ID="txtEmail" runat="server" /></p>
        <p>Login: <asp:TextBox ID="txtLogin" runat="server" /></p>
        <p>Password: <asp:TextBox ID="txtPassword" runat="server" /></p>
        <p>Fecha de inicio: <asp:TextBox ID="txtFechaInicio" runat="server" /></p>
        <p>Fecha de fin: <asp:TextBox ID="txtFechaFin" runat="server" /></p>
        <p>Tipo: <asp:DropDownList ID="dListTipoUsuario" runat="server" /></p>
        <p>Estudios previos (alumno): <asp:TextBox ID="txtEstudiosPrevios" runat="server" /></p>
        <p>Titulación (profesor): <asp:TextBox ID="txtTitulacion" runat="server" /></p>
        <asp:Button ID="btnGestUsuariosAñadir" runat="server" Text="Añadir" OnClick="btnGestUsuariosAñadir_Click" />
        <asp:Button ID="btnModificarUsuario" runat="server" Text="Modificar" OnClick="btnModificarUsuario_Click" />
        <asp:Button ID="btnEliminarUsuario" runat="server" Text="Eliminar" OnClick="btnEliminarUsuario_Click" />
    </asp:Panel>
</asp:Content>
