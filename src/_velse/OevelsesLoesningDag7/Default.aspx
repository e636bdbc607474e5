<%@ Page Language="C#" %>
<%@ Register TagPrefix="d7" Namespace="ØvelsesLøsningDag7" Assembly="OevelsesLoesningDag7" %>
<html><body><d7:CustomImage runat="server" Value="Hello" /></body></html>
