<%@ Page Src="exchangelist.aspx.cs" Inherits="ExchangeList" %>
<%@ Register TagPrefix="uc" TagName="ExchangeList" Src="~/UserControls/ExchangeListUC.ascx" %>
<html>
<body>
    <form id="frmExchangeList" runat="server">
        <uc:ExchangeList ID="ExchangeUC" runat="server" />
    </form>
</body>
</html>
