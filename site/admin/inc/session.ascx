<%@ Control Language="C#" AutoEventWireup="true" Inherits="inc_session" %>
<%@ Import Namespace="System.Data.SqlClient" %>
<div align="center">
  <form name="form1" method="post" action="<%=Application["xxkgb4_text"]%>admin/chklogin.aspx">
    <table border="0" cellspacing="4" cellpadding="0" >
      <tr>
        <td  height="13"><div align="center"><font color="#FFFFFF" size="2">用　户　<strong><%=Application["xxkgb4_text"]%></strong><strong>后台管理系统</strong></font></div></td>
      </tr>
      <tr>
        <td  height="13"><div align="center"><font color="#FFFFFF" size="2">用户名：
            <input name="admin_name" type="text" class="daohang" id="admin_name" size="19" maxlength="20">
          </font></div></td>
      </tr>
      <tr>
        <td  height="13"><div align="center"><font color="#FFFFFF" size="2">密　码： 
            <input name="admin_pass" type="password" class="daohang" id="admin_pass" size="19">
          </font></div></td>
      </tr>
      <tr>
        <td><div align="center"><font color="#FFFFFF" size="2">操作员类型：</font>
            <select name="admin_level" id="admin_level">
<%if (Convert.ToInt32(Flag.Substring(1, 1))==0)
 {%> 
<option value="1">高级管理员</option> 
<% } else { %> 
<%} %> 
            </select>
		  </div></td>
      </tr>
      <tr>
        <td  height="13"><div align="center"><font color="#FFFFFF" size="2">验 证 码：
          <input name="txtCode" type="text" id="txtCode" size="10">
          <img src="../inc/login_check.aspx"><br>
          </font><font color="#FF0000" size="2">
          <%=Server.HtmlEncode(Request.QueryString["se"]) %>
          </font></div>
        </td>
      </tr>
      <tr>
        <td height="13">
          <div align="center">
            <input type="submit" name="Submit" value="退出系统" onClick="this.form.action='loginout.aspx';">
            　
            <input type="submit" name="Submit" value="进入系统"  onClick="if(this.form.admin_name.value==''){this.form.admin_name.focus();this.form.admin_name.select();alert('请输入管理员姓名');return false;}if(this.form.admin_pass.value==''){this.form.admin_pass.focus();this.form.admin_pass.select();alert('请输入密码');return false;}if(this.form.txtCode.value==''){this.form.txtCode.focus();this.form.txtCode.select();alert('请输入验证码');return false;}">
          </div></td>
      </tr>
    </table>
  </form>
</div>
