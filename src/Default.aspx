<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="qiantaoflash._Default" %>
<html>
<head><script src="node_modules/fusioncharts/fusioncharts.js"></script></head>
<body>
<form id="form1" runat="server"><div id="chart0"></div><div id="chart1"></div><div id="chart2"></div></form>
<script>
var data = ['<chart>'+<%=flash%>'</chart>', '<chart>'+<%=flash1%>'</chart>', '<chart>'+<%=flash2%>'</chart>'];
for (var i = 0; i < 3; i++)
    new FusionCharts({ type: "column2d", renderAt: "chart" + i, dataFormat: "xml", dataSource: data[i] }).render();
</script>
</body>
</html>
