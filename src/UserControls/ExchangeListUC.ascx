<%@ Control Inherits="UserControls_ExchangeListUC" %>
<asp:XmlDataSource ID="xdsExchanges" runat="server" DataFile="~/App_Data/Exchanges.xml" />
<asp:GridView ID="grdExchanges" runat="server" DataSourceID="xdsExchanges" />
