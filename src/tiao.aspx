<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="tiao.aspx.cs" Inherits="qiantaoflash.tiao" %>
<html>
<body><iframe src="Default.aspx" width="900" height="960"></iframe></body>
</html>
