<%@ Control Language="C#" AutoEventWireup="true" Inherits="limit" %>
<%@ Register Src="inc/session.ascx" TagName="session" TagPrefix="uc1" %>
<table width="100%" border="0" cellspacing="0" cellpadding="3"  style='<%# flag("001") %>' >
  <tr  onmouseup="turnit(id0,0);" style="CURSOR: hand"> 
    <td style="height:25">&nbsp;&nbsp;<img src="images/add.gif" width="15" height="15" alt="销售管理" /><img src="images/dir.gif" border="0" alt="销售管理" />&nbsp;<strong>销售管理
    </strong>
    </td>
  </tr>
  <tr id="id0" style="display:none"> 
    <td> 
	<table width="100%" border="0" cellspacing="0" cellpadding="3">
	    <tr> 
          <td>&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="当前订单列表" /><img src="images/txt.gif" border="0" alt="当前订单列表" />&nbsp;<a href="order/orderlist.aspx" id="A7" target="main" ><font color="000000">当前订单列表</font></a></td>
        </tr><tr> 
          <td style="height: 17px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="可售产品" /><img src="images/txt.gif" border="0" alt="可售产品"/><a href="order/veg.aspx" id="A8" target="main" ><font color="000000">&nbsp;当前产品列表</font></a></td>
        </tr>
        <tr> 
          <td style="height: 21px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="历史订单列表" /><img src="images/txt.gif" border="0"  alt="历史订单列表" />&nbsp;<a href='order/orderlslist.aspx' target="main"><font color="000000">历史订单列表</font></a></td>
        </tr>
        
        </table>	</td>
  </tr>
</table>

<table width="100%" border="0" cellspacing="0" cellpadding="3"  style='<%# flag("002") %>'>
  <tr  onmouseup="turnit(id1,1);" style="CURSOR: hand"> 
    <td style="height: 25px">&nbsp;&nbsp;<img src="images/add.gif" width="15" height="15" alt="客户管理" /><img src="images/dir.gif" border="0" alt="客户管理"  />&nbsp;<font color="000000"><strong>客户管理</strong></font></td>
  </tr>
  <tr id="id1" style="display:none"> 
    <td> 
      <table width="100%" border="0" cellspacing="0" cellpadding="3">
      <tr> 
          <td style="height: 25px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="客户列表"/><img src="images/txt.gif" border="0" alt="客户列表"/><a href="ause/usermanage.aspx" id="A1" target="main" ><font color="000000">&nbsp;用户列表</font></a></td>
        </tr>
         <tr> 
          <td style="height: 25px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="客户类型管理" /><img src="images/txt.gif" border="0"  alt="客户类型管理" /><a href="ause/userb.aspx" id="A2" target="main" ><font color="000000">&nbsp;客户类型管理</font></a></td>
        </tr>
         
         <tr> 
          <td style="height: 25px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="充值卡管理" /><img src="images/txt.gif" border="0" alt="充值卡管理" /><a href="ause/uzxczgl.aspx" id="A10" target="main" ><font color="000000">&nbsp;充值卡管理</font></a></td>
        </tr>
       <tr> 
          <td style="height: 25px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="邮件发送" /><img src="images/txt.gif" border="0" alt="用户邮件管理" /><a href="ause/mail.aspx" id="A10" target="main" ><font color="000000">&nbsp;用户邮件管理</font></a></td>
        </tr>
        </table>    </td>
  </tr>
</table>

<table width="100%" border="0" cellspacing="0" cellpadding="3"  style='<%# flag("003") %>'>
  <tr  onmouseup="turnit(id2,2)"; style="CURSOR: hand"> 
    <td style="height: 25px">&nbsp;&nbsp;<img src="images/add.gif" width="15" height="15" alt="产品管理" /><img src="images/dir.gif" border="0"  alt="产品管理" />&nbsp;<font color="000000"><strong>产品管理</strong></font><uc1:session ID="session1" runat="server" />
      </td>
  </tr>
  
  <tr id="id2" style="display:none"> 
    <td> 
      <table width="100%" border="0" cellspacing="0" cellpadding="3">
      <tr> 
          <td>&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15"  alt="产品列表"/><img src="images/txt.gif" border="0"  alt="产品列表" />&nbsp;<a href="Product/productmanage.aspx" id="01" target="main" ><font color="000000">产品列表</font></a></td>
        </tr>
         <tr> 
          <td>&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15"  alt="添加产品"/><img src="images/txt.gif" border="0"  alt="产品列表" />&nbsp;<a href="Product/productupdate.aspx" id="A9" target="main" ><font color="000000">添加产品</font></a></td>
        </tr>
      <tr> 
          <td style="height: 26px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="产品分组" /><img src="images/txt.gif" border="0" alt="产品分组" /><a href="Product/veglei.aspx" id="A4" target="main" ><font color="000000">&nbsp;产品分组</font></a></td>
        </tr>
       
        <tr> 
          <td style="height: 26px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="普通套餐" /><img src="images/txt.gif" border="0" alt="普通套餐" /><a href="Product/setvegsell.aspx" id="A11" target="main" ><font color="000000">&nbsp;普通套餐</font></a></td>
        </tr>
        <tr> 
          <td style="height: 26px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="销售定义" /><img src="images/txt.gif" border="0" alt="销售定义" /><a href="Product/productsell.aspx" id="A12" target="main" ><font color="000000">&nbsp;销售定义</font></a></td>
        </tr>
        
        <tr> 
          <td style="height: 26px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="智能菜单" /><img src="images/txt.gif" border="0" alt="智能菜单" /><a href="Product/vegset.aspx" id="A12" target="main" ><font color="000000">&nbsp;智能菜单</font></a></td>
        </tr>
        
        <tr> 
          <td>&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="销售日期"/><img src="images/txt.gif" border="0"   alt="销售日期" /><a href="Product/productdate.aspx" id="A6" target="main" ><font color="000000">&nbsp;销售日期时间</font></a></td>
        </tr>
        </table>    </td>
  </tr>
</table>

<table width="100%" border="0" cellspacing="0" cellpadding="3"  style='<%# flag("004") %>'>
  <tr  onmouseup="turnit(id3,3)"; style="CURSOR: hand"> 
    <td height="25">&nbsp;&nbsp;<img src="images/add.gif" width="15" height="15" alt="地址管理" /><img src="images/dir.gif" border="0" alt="地址管理" />&nbsp;<font color="000000"><strong>地址管理</strong></font></td>
  </tr>
  <tr id="id3"> 
    <td> 
      <table width="100%" border="0" cellspacing="0" cellpadding="3">
  
        
        <tr> 
          <td>&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="分店管理" /><img src="images/txt.gif" border="0"  alt="分店管理"/><a href='area/areastore.aspx' target="main"><font color="000000">&nbsp;分店地址管理</font></a></td>
        </tr>
        <tr> 
          <td style="height: 26px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="大厦管理" /><img src="images/txt.gif" border="0"  alt="大厦管理"/><a href='area/areastoredssx.aspx' target="main"><font color="000000">&nbsp;大厦属性</font></a></td>
        </tr>
        </table>    </td>
  </tr>
</table>
<table> <tr  onmouseup="turnit(id4,4)"; style="CURSOR: hand"> </tr><tr id="id4" style="display:none"></tr> </table>

<table width="100%" border="0" cellspacing="0" cellpadding="3"  style='<%# flag("005") %>'>
  <tr  onmouseup="turnit(id5,5)"; style="CURSOR: hand"> 
    <td height="25">&nbsp;&nbsp;<img src="images/add.gif" width="15" height="15" alt="俱乐部管理" /><img src="images/dir.gif" border="0" alt="俱乐部管理" /><font color="000000"><strong>&nbsp;留言管理</strong></font></td>
  </tr>
  <tr id="id5" style="display:none"> 
    <td style="height: 22px"> 
      <table width="100%" border="0" cellspacing="0" cellpadding="3">
      
        <tr> 
          <td>&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15"  alt="论坛管理" /><img src="images/txt.gif" border="0" alt="论坛管理" />&nbsp;<a href='./bbs/Message.aspx' target="main">
              <font color="000000">留言管理</font></a></td>
        </tr>
        </table>    </td>
  </tr>
   
</table>

<table width="100%" border="0" cellspacing="0" cellpadding="3"   >
  <tr  onmouseup="turnit(id6,6)"; style="CURSOR: hand"> 
    <td height="25">&nbsp;&nbsp;<img src="images/add.gif" width="15" height="15" alt="权限管理" /><img src="images/dir.gif" border="0" alt="权限管理"/>&nbsp;<font color="000000"><strong>权限管理</strong></font></td>
  </tr>
  <tr id="id6" style="display:none"> 
    <td style="height: 80px"> 
      <table width="100%" border="0" cellspacing="0" cellpadding="3" >
      <tr> 
          <td>&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="修改管理员密码" /><img src="images/txt.gif" border="0"  alt="修改管理员密码" />&nbsp;<a href='SystemManage/AdminCenter.aspx' target="main"><font color="000000" id="FONT1" runat="server">修改管理员密码</font></a></td>
        </tr>
        <tr> 
          <td>&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="添加管理员"/><img src="images/txt.gif" border="0" alt="添加管理员" />&nbsp;<a href='SystemManage/adminadd.aspx' target="main"><font color="000000">添加管理员</font></a></td>
        </tr>
        <tr> 
          <td> &nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15"  alt="管理管理员" /><img src="images/txt.gif" border="0" alt="管理管理员" />&nbsp;<a href='SystemManage/AdminManage.aspx' target="main"><font color="000000">管理管理员</font></a></td>
        </tr>
      
        </table>
</td>
  </tr>
</table>
<table width="100%" border="0" cellspacing="0" cellpadding="3"  style='<%# flag("006") %>'>
  <tr onmouseup="turnit(id7,7)"; style="CURSOR: hand"> 
    <td height="25">&nbsp;&nbsp;<img src="images/add.gif" width="15" height="15" alt="数据库管理" /><img src="images/dir.gif" border="0" alt="数据库管理" />&nbsp;<font color="000000"><strong>数据库管理</strong></font></td>
  </tr>
  <tr id="id7" style="display:none"> 
    <td> 
      <table width="100%" border="0" cellspacing="0" cellpadding="3"><tr> 
          <td style="height: 25px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="数据库管理" /><img src="images/txt.gif" border="0"  alt="数据库管理" /> &nbsp;<a href='BackupDatabase.aspx' target="main"><font color="000000">数据库管理</font></a></td>
        </tr>
        <tr> 
          <td style="height: 26px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="站点名称设置"/><img src="images/txt.gif" border="0" alt="站点名称设置" />&nbsp;<a href='xxkgadmin.aspx' target="main"><font color="000000">基本信息设置</font></a></td>
        </tr></table>    </td>
  </tr>
</table>
<table width="100%" border="0" cellspacing="0" cellpadding="3" style='<%# flag("007") %>'>
  <tr  onmouseup="turnit(id8,8)"; style="CURSOR: hand"> 
    <td height="25">&nbsp;&nbsp;<img src="images/add.gif" width="15" height="15" alt="综合管理" /><img src="images/dir.gif" border="0" alt="综合管理" />&nbsp;<font color="000000"><strong>综合管理</strong></font></td>
  </tr>
  <tr id="id8" style="display:none"> 
    <td> 
      <table width="100%" border="0" cellspacing="0" cellpadding="3"><tr> 
          <td style="height: 25px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="综合管理" /><img src="images/txt.gif" border="0" alt="综合管理" />&nbsp;<a href='xtsz.aspx' target="main"><font color="000000">QQ及MSN设置</font></a></td>
        </tr>
        
        <tr> 
          <td>&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="订餐服务条款<"/><img src="images/txt.gif" border="0"  alt="订餐服务条款<" /><a href='about.aspx?id=7' target="main"><font color="000000">&nbsp;订餐服务条款</font></a></td>
        </tr>

        <tr> 
          <td>&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="指南管理" /><img src="images/txt.gif" border="0" alt="指南管理" /><a href='help.aspx?pid=2' target="main"><font color="000000">&nbsp;指南管理</font></a></td>
        </tr>
         <tr> 
          <td style="height: 26px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="公告管理" /><img src="images/txt.gif" border="0" alt="公告管理"/>&nbsp;<a href='help.aspx?pid=3' target="main"><font color="000000">公告管理</font></a></td>
        </tr>
        <tr> 
          <td style="height: 25px">&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15"alt="关于我们" /><img src="images/txt.gif" border="0" alt="关于我们" /><a href='about.aspx?id=3' target="main"><font color="000000">&nbsp;关于我们</font></a></td>
        </tr>
        <tr> 
          <td>&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15"  alt="工作机会" /><img src="images/txt.gif" border="0" alt="工作机会" /><a href='about.aspx?id=4' target="main"><font color="000000">&nbsp;工作机会</font></a></td>
        </tr>
        
        <tr> 
          <td>&nbsp;&nbsp;&nbsp;&nbsp;<img src="images/noadd.gif" width="15" height="15" alt="联系我们" /><img src="images/txt.gif" border="0" alt="联系我们" /><a href='about.aspx?id=5' target="main"><font color="000000">&nbsp;联系我们</font></a></td>
        </tr>
        </table>    
        </td>
  </tr>
</table>
