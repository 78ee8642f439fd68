<%@ Page Language="C#" Inherits="pSistem_Default" %>
<asp:Label ID="ulbl_message" runat="server" />
