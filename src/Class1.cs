/*
 * Static helpers that run SQL text through DatabaseHelper, with each call creating its own helper
 * and disposing it on both success and failure. Queries are built by string concatenation, with
 * text values passed through sql_str to double single quotes and flag strings turned into booleans
 * by zh_bool. The insert methods go through update_data, which reports whether any row was
 * affected. bpmdb checks a config.mdb file for a version row and makes a timestamped copy of the
 * file when the row is missing or the lookup fails.
 */
using System;
using System.Data;
using System.IO;

public class Save_excel
{
    public Save_excel()
    {
    }
}
public class datasql
{
    /// <summary>
    /// Errors go on to the caller.
    /// </summary>
    public static DataTable ExecuteDataTable(string query)
    {
        DataTable dt = new DataTable();
        DatabaseHelper db = new DatabaseHelper();
        try
        {
            dt = db.ExecuteDataTable(query);
        }
        catch
        {
            // The helper is disposed before the bare throw, so a failed query still releases it
            // and the caller sees the original exception.
            db.Dispose();
            throw;
        }
        db.Dispose();
        db = null;

        dt.Dispose();
        return dt;
    }
    public static DataRow get_datarow(string query)
    {
        DataTable dt = ExecuteDataTable(query);
        // An empty result makes Rows[0] throw, so the query must return at least one row; only the
        // first row is used.
        DataRow dr = dt.Rows[0];
        dt.Dispose();
        return dr;
    }

    /// <summary>
    /// 转义SQL字符串中的单引号
    /// </summary>
    /// <param name="str"></param>
    /// <returns></returns>
    private static string sql_str(string str)
    {
        // Null passes through unchanged, and concatenating null yields empty text, so the query
        // gets ''. Example: O'Brien becomes O''Brien.
        if (str == null)
        {
            return str;
        }
        return str.Replace("'", "''");
    }

    /// <summary>
    /// 添加淘宝分类
    /// </summary>
    /// <param name="cid"></param>
    /// <param name="pid"></param>
    /// <param name="vid"></param>
    /// <param name="pname"></param>
    /// <param name="vname"></param>
    /// <returns></returns>
    public static bool add_大分类(string cid, string pid, string vid, string pname, string vname)
    {
        bool a = false;
        string query = "insert into ppoption(cid, pid, vid, pname, vname) values('" + sql_str(cid) + "','" + sql_str(pid) + "','" + sql_str(vid) + "','" + sql_str(pname) + "','" + sql_str(vname) + "')";
        a = update_data(query);
        return a;
    }

    public static bool add_ppattr(string cid, string pid, string name, string is_color_prop, string is_enum_prop, string is_input_prop, string is_item_prop, string is_key_prop, string is_sale_prop, string multi, string must, string parent_pid, string parent_vid, int flag)
    {
        bool a = false;
        // The bool results concatenate as True or False without quotes, and flag goes in as a bare
        // number.
        string query = "insert into ppattr(cid,pid,name ,is_color_prop ,is_enum_prop ,is_input_prop,is_item_prop ,is_key_prop,is_sale_prop,multi,must,parent_pid ,parent_vid ,flag) values('" + sql_str(cid) + "','" + sql_str(pid) + "','" + sql_str(name) + "'," + zh_bool(is_color_prop) + "," + zh_bool(is_enum_prop) + "," + zh_bool(is_input_prop) + "," + zh_bool(is_item_prop) + "," + zh_bool(is_key_prop) + "," + zh_bool(is_sale_prop) + "," + zh_bool(multi) + "," + zh_bool(must) + ",'" + sql_str(parent_pid) + "','" + sql_str(parent_vid) + "'," + flag + ")";
        a = update_data(query);
        return a;
    }
    public static bool zh_bool(string str)
    {
        // A null str throws here. Any case of true gives true, and every other value, such as yes
        // or 1, gives false.
        str = str.ToLower();
        if (str == "true")
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    public static bool update_data(string query)
    {
        DatabaseHelper db = new DatabaseHelper();
        bool bo = false;
        try
        {
            int rint = db.ExecuteNonQuery(query);
            // A statement that succeeds but affects zero rows returns false instead of throwing.
            if (rint > 0)
            {
                bo = true;
            }
            else
            {
                bo = false;
            }
            
        }
        catch (Exception err)
        {
            db.Dispose();
            throw err;
        }
        db.Dispose();
        return bo;
    }
    /// <summary>
    /// 比较数据库版本和现在的版本号
    /// </summary>
    /// <param name="banben"></param>
    /// <returns></returns>
    public static bool bpmdb(string banben)
    {
        bool bo = false;
        try
        {
            
                // With no file, the method returns true and makes no copy.
                bool bbb = System.IO.File.Exists(jqm_zc.apppath + "config.mdb");
                if (bbb == false)
                {
                    bo = true;
                }
                else
                {
                    string query = "select * from banben where banbenhao='" + sql_str(banben) + "'";
                    // A failing query goes on to the catch below, which also makes the backup copy.
                    DataTable dt = datasql.ExecuteDataTable(query);
                    dt.Dispose();
                    if (dt.Rows.Count == 0)
                    {
                        // The backup name adds a 14-digit year-to-second suffix, so copies made in
                        // different seconds don't collide.
                        System.IO.File.Copy(jqm_zc.apppath + "\\config.mdb", jqm_zc.apppath + "\\config.mdb" + DateTime.Now.ToString("yyyyMMddHHmmss"));
                        bo = true;
                    }
                }
            
        }
        catch
        {
            // A lookup error also reports true after copying. If this copy fails, the exception
            // leaves the method.
            System.IO.File.Copy(jqm_zc.apppath + "\\config.mdb", jqm_zc.apppath + "\\config.mdb" + DateTime.Now.ToString("yyyyMMddHHmmss"));
            bo = true;
        }
        return bo;
    }

    public static string Rndnumer(int strLength)
    {
        String sourcestr = ",";
        char[] stringArray = sourcestr.ToCharArray();

        String source = "1,2,3,4,5,6,7,8,9,0";
        // The count limit of source.Length is larger than the ten pieces, so every digit is split
        // out.
        String[] strTemp = source.Split(stringArray, source.Length);
        String strResult = string.Empty;
        Random ro = new Random();
        for (int loop = 0; loop < strLength; loop++)
        {
            // Each position picks one of the ten digits with Next(10). For example, strLength 3
            // may give 407, and zero or a negative length gives an empty string.
            strResult = strResult + strTemp[ro.Next(strTemp.Length)];
        }
        return strResult;
    }
}
