/*
 * Moves data between ASP.NET server controls and the data-access layer through a naming rule on
 * control IDs. The part of an ID before its first V is the column name, a code such as V0 or V1
 * inside the ID picks the control type, and for conditions the last two characters pick the
 * operator. getcontrol reads or writes one control. select_init fills a container's controls from
 * the first row of a table, while update_sl and where turn a container's direct children into a
 * Hashtable of column values and a condition table. update, insert and update_update add the
 * action and hand the result to DataAccess2.
 */
using System.Web.UI;
using System.Data;
using System.Collections;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System;
using System.Web;
using System.Web.SessionState;
using Model;

public class webcomm
{
    /// <summary>
    /// Sentinel passed as getcontrol's second argument to mean read the control; any other string
    /// is a value to write into it.
    /// </summary>
    private const string type_value1 = "type_valuevvvvv";
    public webcomm()
    {
    }

    /// <summary>
    /// Returns the text of ctl_id before its first V when name1_key2 is 1, and that text plus _id
    /// when it is 2; for example userV gives user or user_id. Any other mode returns an empty
    /// string, and ctl_id must contain a V or Substring throws.
    /// </summary>
    public static string tablenname_key(int name1_key2, string ctl_id)
    {
        string returncql = "";
        if (name1_key2 == 1)
        {
            returncql = ctl_id.Substring(0, ctl_id.IndexOf("V"));
        }
        else if (name1_key2 == 2)
        {
            returncql = ctl_id.Substring(0, ctl_id.IndexOf("V")) + "_id";
        }

        return returncql;
    }

    /// <summary>
    /// Reads or writes one control, chosen by the type code in its ID. The codes are tested in
    /// order from V0 to VD with IndexOf anywhere in the ID, so the first code present wins, and the
    /// control is then cast to that type, throwing if it is another kind. In read mode the
    /// control's value is returned; in write mode the value is applied and an empty string is
    /// returned.
    /// </summary>
    private static string getcontrol(System.Web.UI.Control ctl, string type_value)
    {
        string id_return = "";
        string ctlid = ctl.ID;
        if (ctlid.IndexOf("V0") != -1)//TextBox
        {
            
            System.Web.UI.WebControls.TextBox ctl_textbox = (System.Web.UI.WebControls.TextBox)ctl;
            if (type_value1 == type_value)
            {
                return ctl_textbox.Text.ToString();
            }
            else
            {
                ctl_textbox.Text = type_value;
                return string.Empty;
            }
            
        }
        else if (ctlid.IndexOf("V1") != -1)//DroupDown
        {
            System.Web.UI.WebControls.DropDownList ctl_droup = (System.Web.UI.WebControls.DropDownList)ctl;
            if (type_value1 == type_value)
            {
                return ctl_droup.SelectedValue.ToString();
            }
            else
            {
                // A value that matches no item leaves the current selection unchanged.
                if (ctl_droup.Items.FindByValue(type_value) != null)
                {
                    ctl_droup.ClearSelection();
                    ctl_droup.Items.FindByValue(type_value).Selected = true;
                }
                return string.Empty;
            }
        }
        else if (ctlid.IndexOf("V2") != -1)//Label
        {
            System.Web.UI.WebControls.Label ctl_label = (System.Web.UI.WebControls.Label)ctl;
            if (type_value1 == type_value)
            {
                return ctl_label.Text.ToString();
            }
            else
            {
                ctl_label.Text = type_value;
                return string.Empty;
            }
        }
        else if (ctlid.IndexOf("V3") != -1)//Image
        {
            System.Web.UI.WebControls.Image ctl_img = (System.Web.UI.WebControls.Image)ctl;

            if (type_value1 == type_value)
            {
                return ctl_img.ImageUrl.ToString();
            }
            else
            {
                ctl_img.ImageUrl = type_value;
                return string.Empty;
            }
        }
        else if (ctlid.IndexOf("V4") != -1)//RadioButton
        {
            System.Web.UI.WebControls.RadioButton ctl_RadioButton = (System.Web.UI.WebControls.RadioButton)ctl;

            if (type_value1 == type_value)
            {
                // An unchecked radio button reads as empty, so update_sl and where skip it; only a
                // checked one contributes its Text.
                if (ctl_RadioButton.Checked == true)
                {
                    return ctl_RadioButton.Text;
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                // Writing compares the value with the button's Text, checking it on a match and
                // unchecking it otherwise.
                if (ctl_RadioButton.Text == type_value)
                {
                    ctl_RadioButton.Checked = true;
                }
                else
                {
                    ctl_RadioButton.Checked = false;
                }
                return string.Empty;
            }
        }
        else if (ctlid.IndexOf("V5") != -1)//HtmlImage
        {
            HtmlImage ctl_HtmlImgae = (HtmlImage)ctl;
            if (type_value1 == type_value)
            {
                return ctl_HtmlImgae.Src;
            }
            else
            {
                ctl_HtmlImgae.Src = type_value;
                return string.Empty;
            }
        }
        else if (ctlid.IndexOf("V6") != -1)//HtmlInputText
        {
            HtmlInputText ctl_HtmlInputText = (HtmlInputText)ctl;
            if (type_value1 == type_value)
            {
                return ctl_HtmlInputText.Value;
            }
            else
            {
                ctl_HtmlInputText.Value = type_value;
                return string.Empty;
            }
        }
        else if (ctlid.IndexOf("V7") != -1)//HTMLSELECT
        {
            HtmlSelect ctl_HTMLSELECT = (HtmlSelect)ctl;

            if (type_value1 == type_value)
            {
                // Reads the Value of the item at SelectedIndex, not the item's text.
                return ctl_HTMLSELECT.Items[ctl_HTMLSELECT.SelectedIndex].Value;
            }
            else
            {
                if (ctl_HTMLSELECT.Items.FindByValue(type_value) != null)
                {
                    // Clearing SelectedIndex first leaves only the matched item selected.
                    ctl_HTMLSELECT.SelectedIndex = -1;
                    ctl_HTMLSELECT.Items.FindByValue(type_value).Selected = true;
                }
                return string.Empty;
            }
        }
        else if (ctlid.IndexOf("V8") != -1)//HtmlInputRadioButton
        {
            HtmlInputRadioButton ctl_HtmlInputRadio = (HtmlInputRadioButton)ctl;

            if (type_value1 == type_value)
            {
                if (ctl_HtmlInputRadio.Checked)
                {
                    return ctl_HtmlInputRadio.Value;
                }
                else
                {
                    return string.Empty;
                }
            }
            else
            {
                if (ctl_HtmlInputRadio.Value == type_value)
                {
                    ctl_HtmlInputRadio.Checked = true;
                }
                else
                {
                    ctl_HtmlInputRadio.Checked = false;
                }
                return string.Empty;

            }

        }
        else if (ctlid.IndexOf("V9") != -1)//CheckBox
        {
            System.Web.UI.WebControls.CheckBox ctl_CheckBox = (System.Web.UI.WebControls.CheckBox)ctl;
            if (type_value1 == type_value)
            {
                // Check boxes always read as 1 or 0, never empty, so they always produce a column
                // value or a condition.
                if (ctl_CheckBox.Checked == true)
                {
                    return "1";
                }
                else
                {
                    return "0";
                }
            }
            else
            {
                // Only the text true, in any letter case, checks the box on write; every other
                // value unchecks it.
                if (type_value.ToLower() == "true")
                {
                    ctl_CheckBox.Checked = true;
                }
                else
                {
                    ctl_CheckBox.Checked = false;

                }
                return string.Empty;
            }
        }
        else if (ctlid.IndexOf("VA") != -1)//HtmlInputCheckBox
        {
            HtmlInputCheckBox ctl_HtmlInputCheckBox = (HtmlInputCheckBox)ctl;
            if (type_value1 == type_value)
            {
                if (ctl_HtmlInputCheckBox.Checked)
                {
                    return "1";
                }
                else
                {
                    return "0";
                }
            }
            else
            {

                if (type_value.ToLower() == "true")
                {
                    ctl_HtmlInputCheckBox.Checked = true;
                }
                else
                {
                    ctl_HtmlInputCheckBox.Checked = false; 
                }
                return string.Empty ;
            }
        }
        else if (ctlid.IndexOf("VB") != -1)//RadioButtonList
        {
            System.Web.UI.WebControls.RadioButtonList ctl_RadioButtonList = (System.Web.UI.WebControls.RadioButtonList)ctl;
            if (type_value1 == type_value)
            {
                // Returns the value of the first selected item, or an empty string when none is
                // selected.
                for (int i = 0; i < ctl_RadioButtonList.Items.Count; i++)
                {
                    if (ctl_RadioButtonList.Items[i].Selected)
                    {
                        id_return = ctl_RadioButtonList.Items[i].Value;
                        break;
                    }
                }
                return id_return;
            }
            else
            {
                // Selection is cleared only when the value matches an item, so an unknown value
                // keeps the existing selection.
                if (ctl_RadioButtonList.Items.FindByValue(type_value) != null)
                {
                    ctl_RadioButtonList.ClearSelection();
                }
                for (int i = 0; i < ctl_RadioButtonList.Items.Count; i++)
                {
                    if (ctl_RadioButtonList.Items[i].Value == type_value)
                    {
                        ctl_RadioButtonList.Items[i].Selected = true;
                    }
                }
                return string.Empty;
            }
        }
        else if (ctlid.IndexOf("VC") != -1)//CheckBoxList
        {
            System.Web.UI.WebControls.CheckBoxList ctl_CheckBoxList = (System.Web.UI.WebControls.CheckBoxList)ctl;
            if (type_value1 == type_value)
            {
                // Each selected value is put in front with a trailing comma: items a, b, c with a
                // and c selected build c,a, and dropping the last character gives c,a, in reverse
                // item order.
                for (int i = 0; i < ctl_CheckBoxList.Items.Count; i++)
                {
                    if (ctl_CheckBoxList.Items[i].Selected)
                    {
                        id_return = ctl_CheckBoxList.Items[i].Value + "," + id_return;
                    }
                }
                if (id_return != string.Empty && id_return != null)
                {
                    id_return = id_return.Substring(0, id_return.Length - 1);
                }
                else
                {
                    id_return = "";
                }
                return id_return;
            }
            else
            {

                for (int i = 0; i < ctl_CheckBoxList.Items.Count; i++)
                {

                    // Wrapping in commas makes each item match a whole entry only: a value a,b
                    // selects items a and b but not an item ab.
                    type_value = "," + type_value + ",";
                    if (type_value.IndexOf("," + ctl_CheckBoxList.Items[i].Value + ",") != -1)
                    {
                        ctl_CheckBoxList.Items[i].Selected = true;
                    }
                    else
                    {
                        ctl_CheckBoxList.Items[i].Selected = false;
                    }

                }
                return string.Empty;
            }
        }
        else if (ctlid.IndexOf("VD") != -1)//HiddenField
        {

            System.Web.UI.WebControls.HiddenField ctl_HiddenField = (System.Web.UI.WebControls.HiddenField)ctl;
            if (type_value1 == type_value)
            {
                return ctl_HiddenField.Value.ToString();
            }
            else
            {
                ctl_HiddenField.Value = type_value;
                return string.Empty;
            }
        }
        // IDs that contain none of the type codes end here, in either mode.
        return string.Empty;

    }

    /// <summary>
    /// Builds the empty condition table with columns key, value, op, type and level, the shape that
    /// where fills and update_sl attaches under SQL_WHERETABLE_VVV.
    /// </summary>
    public static DataTable where_datatable()
    {
        DataTable returndt = new DataTable();
        DataColumn dc = new DataColumn("key");
        returndt.Columns.Add(dc);
        dc = new DataColumn("value");
        returndt.Columns.Add(dc);
        dc = new DataColumn("op");
        returndt.Columns.Add(dc);
        dc = new DataColumn("type");
        returndt.Columns.Add(dc);
        dc = new DataColumn("level");
        returndt.Columns.Add(dc);
        return returndt;
    }

    /// <summary>
    /// Turns the direct child controls of p into condition rows, ignoring nested controls. A
    /// control holding a value gives one row at level and, with an operator taken from the last two
    /// characters of its ID: priceV0BG holding 10 gives key price, value 10, op &gt;=, type tj. An
    /// empty control gives no row unless its ID ends in LL, in which case every non-empty item of
    /// that drop-down list gives an or row.
    /// </summary>
    public static DataTable where(System.Web.UI.HtmlControls.HtmlGenericControl p)
    {
        DataTable dt = where_datatable();
        DataRow dr;
        Control ctl;

        string key = "";
        string id = "";
        string value = string.Empty;
        string op = "";
        string type = "";
        string level = "";
        string keytem= "";
        for (int i = 0; i < p.Controls.Count; i++)
        {
            // Children with no ID, or with no V in their ID, are ignored.
            id = p.Controls[i].ID;
            if (id != null && id.IndexOf("V") != -1)
            {
                key = id.Substring(0, id.IndexOf("V"));
                value = getcontrol(p.Controls[i],type_value1).ToString();
                if (value != null && value.Trim() != string.Empty)
                {

                    if (id.Substring(id.Length - 2) == "LK")//查询
                    {
                        op = "like";
                        type = "tj";
                    }
                    else if (id.Substring(id.Length - 2) == "BG")//大于
                    {
                        op = ">=";
                    }
                    else if (id.Substring(id.Length - 2) == "SM")//小于
                    {
                        op = "<=";
                    }
                    else if (id.Substring(id.Length - 2) == "IN")//in
                    {
                        op = "in";
                    }
                    else if (id.Substring(id.Length - 2) == "PX")
                    {
                        op = "order";
                        type = "px";
                    }
                    else if (id.Substring(id.Length - 2) == "LL")
                    {
                        // LL swaps the roles: the selected value of the drop-down becomes the
                        // column and the ID prefix becomes the value matched with like; titleV1LL
                        // with author selected gives key author, value title.
                        op = "like";
                        keytem = key;
                        key = value;
                        value = keytem;
                    }
                    else
                    {
                        op = "=";
                    }
                    // type is cleared after each row, so every suffix other than LK and PX falls
                    // back to tj here.
                    if (type == "")
                    {
                        type = "tj";
                    }

                    level = "and";

                    if (value != "" && op != "")
                    {
                        dr = dt.NewRow();
                        dr[SqlKeys.WHERE_KEY_VVV] = key;
                        dr[SqlKeys.WHERE_VALUE_VVV] = value;
                        dr[SqlKeys.WHERE_LEVEL_VVV] = level;
                        dr[SqlKeys.WHERE_TYPE_VVV] = type;
                        dr[SqlKeys.WHERE_OP_VVV] = op;
                        dt.Rows.Add(dr);
                    }
                    type = "";
                    level = "";


                }
                else
                {

                    ctl = p.Controls[i];

                    // When an LL drop-down's selected value is empty, each non-empty item value
                    // becomes its own like row against the ID prefix, joined at level or.
                    if (id.Substring(id.Length - 2) == "LL")
                    {
                        DropDownList dl = (DropDownList)ctl;
                        foreach (System.Web.UI.WebControls.ListItem item in dl.Items)
                        {
                            if (item.Value != null && item.Value.Trim() != string.Empty)
                            {
                                op = "like";
                                level = "or";
                                type = "tj";
                                if (key != string.Empty && op != "")
                                {
                                    dr = dt.NewRow();
                                    dr[SqlKeys.WHERE_KEY_VVV] = item.Value;
                                    dr[SqlKeys.WHERE_VALUE_VVV] = key;
                                    dr[SqlKeys.WHERE_LEVEL_VVV] = level;
                                    dr[SqlKeys.WHERE_TYPE_VVV] = type;
                                    dr[SqlKeys.WHERE_OP_VVV] = op;
                                    dt.Rows.Add(dr);
                                }
                            }
                        }
                    }
                }
            }

        }
        return dt;

    }

    /// <summary>
    /// Asks DataAccess2.select_row for rows using the table name taken from p.ID before its first V
    /// and the key value, then fills p's controls from the result.
    /// </summary>
    public static void select_init(System.Web.UI.HtmlControls.HtmlGenericControl p, string keyvaule)
    {
        

        DataTable dt = DataAccess2.select_row(webcomm.tablenname_key(1, p.ID), keyvaule, "");
        select_init(p, dt);
    }

    /// <summary>
    /// Copies the first row of dt into p's direct child controls, matching each control's ID prefix
    /// to a column; an empty table leaves the controls untouched. Every prefix must be a column of
    /// dt or the row indexer throws, and a DBNull value is written as an empty string.
    /// </summary>
    public static void select_init(System.Web.UI.HtmlControls.HtmlGenericControl p, DataTable dt)
    {

        string key = "";
        string id = "";
        string value = "";
        if (dt.Rows.Count == 0)
        {
            return;
        }


        for (int i = 0; i < p.Controls.Count; i++)
        {
            id = p.Controls[i].ID;
            if (id != null && id.IndexOf("V") != -1)
            {
                key = id.Substring(0, id.IndexOf("V"));
                value = dt.Rows[0][key].ToString();

                // Passing the column value rather than the read sentinel puts getcontrol in write
                // mode.
                webcomm.getcontrol(p.Controls[i], value);

            }

        }

    }


    /// <summary>
    /// Builds the column values and action for p and returns the string that DataAccess2.sql gives
    /// back.
    /// </summary>
    public static string update(System.Web.UI.HtmlControls.HtmlGenericControl p, string sql_vvv)
    {
        Hashtable has = update_sl(p, sql_vvv);
        return DataAccess2.sql(has);

    }

    /// <summary>
    /// Adds the action under SQL_VVV to the column values of p. A delete takes its conditions from
    /// the same controls as the values, while an update takes them from the child container with ID
    /// SQL_DIV_WHEREID_VVV; because that container's controls are not direct children of p, they
    /// give conditions without also becoming column values. Select and insert get no condition
    /// table.
    /// </summary>
    public static Hashtable update_sl(System.Web.UI.HtmlControls.HtmlGenericControl p, string sql_vvv)
    {
       
        Hashtable has = update_sl(p);
        has.Add(SqlKeys.SqlKey, sql_vvv);
        if (sql_vvv == SqlKeys.SQL_DELETE)
        {
            has.Add(SqlKeys.SQL_WHERETABLE_VVV, where(p));
        }
        
        if (sql_vvv == SqlKeys.SQL_UPDATE)
        {
            has.Add(SqlKeys.SQL_WHERETABLE_VVV, where((System.Web.UI.HtmlControls.HtmlGenericControl)p.FindControl(SqlKeys.SQL_DIV_WHEREID_VVV)));
        }
        return has;

        
    }
    /// <summary>
    /// 一些特殊条件需要用  where(System.Web.UI.HtmlControls.HtmlGenericControl p) 
    /// </summary>
    /// <param name="p"></param>
    /// <returns></returns>
    public static Hashtable update_sl(System.Web.UI.HtmlControls.HtmlGenericControl p)
    {

        // Maps each direct child's ID prefix to its read value and skips empty values, so an
        // emptied field or an unchecked radio button leaves no entry. Hashtable.Add throws if two
        // controls share a prefix. The table name, p.ID up to its first V, is added last under
        // SQL_TableName_VVV.
        string tablename1;
        tablename1 = tablenname_key(1, p.ID);
        string key = "";
        string id = "";
        string value = string.Empty;

        Hashtable recoreAll = new Hashtable();

        for (int i = 0; i < p.Controls.Count; i++)
        {
            id = p.Controls[i].ID;

            if (id != null && id.IndexOf("V") != -1)
            {
                key = id.Substring(0, id.IndexOf("V"));
                value = getcontrol(p.Controls[i], type_value1).ToString();
                if (value != string.Empty)
                {
                    recoreAll.Add(key, value);
                }

            }

        }

        recoreAll.Add(SqlKeys.SQL_TableName_VVV, tablename1);
        return recoreAll;
    }

    /// <summary>
    /// Sends the column values of div, together with keyvalue, to DataAccess2.update_update; unlike
    /// update, no action key or condition table is added.
    /// </summary>
    public static string update_update(System.Web.UI.HtmlControls.HtmlGenericControl div, string keyvalue)
    {
        Hashtable key_value_list = update_sl(div);
        return DataAccess2.update_update(key_value_list, keyvalue);
    }

    /// <summary>
    /// Builds the column values of div, marks them SQL_INSERT, and returns the result of
    /// DataAccess2.sql as a string; no condition table is attached.
    /// </summary>
    public static string insert(System.Web.UI.HtmlControls.HtmlGenericControl div)
    {

        Hashtable has = update_sl(div);

        has.Add(SqlKeys.SqlKey, SqlKeys.SQL_INSERT);
        return DataAccess2.sql(has).ToString();
    }
}
