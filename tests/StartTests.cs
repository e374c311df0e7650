/*
 * Tests what the main window's load left behind and config.mdb's handling afterwards, through
 * datasql and the OleDb stub, on the form thread. The first test adds a cat row, then runs
 * shifangdata twice: once with the current banben row, which keeps the file, and once without it.
 * The second test checks datasql's insert, delete and select top against DatabaseHelper.
 */
using System;
using System.Data;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Xunit;
using 淘宝店铺宝贝复制助理;

public class StartTests
{
    [Fact]
    public void Load_writes_config_mdb_keeps_it_and_fills_the_store_tree()
    {
        UI.Run(() =>
        {
            // UI.Start deleted config.mdb before showing the form, so the file existing here means
            // load wrote it.
            Assert.True(UI.configWrittenAtLoad);
            淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理 form = mainfrm.frm_淘宝店铺宝贝复制助理;
            string log = string.Join("\n", 淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_runlog.listBox_日志.Items.Cast<string>());
            Assert.Contains("正在初始化软件,请稍侯.......", log);

            datasql.update_data("delete from cat");
            Assert.True(datasql.update_data("insert into cat(shop,name,url) values('甲店[店铺]','上衣','http://a/1')"));
            // The banben row for this version is present, so config.mdb is kept: no config.mdb2*
            // backup appears, and the cat row reaches the tree.
            form.shifangdata();
            Assert.Empty(Directory.GetFiles(jqm_zc.apppath, "config.mdb2*"));
            淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_dianpucopy.get_已添加店铺();
            TreeView tree = UI.Field<TreeView>(淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_dianpucopy, "treeView店铺");
            Assert.Equal("甲店[店铺]", tree.Nodes[0].Text);
            Assert.Equal("上衣", tree.Nodes[0].Nodes[0].Text);

            // An older config.mdb, without this version's banben row, is backed up and replaced.
            datasql.update_data("delete from banben");
            form.shifangdata();
            string[] backups = Directory.GetFiles(jqm_zc.apppath, "config.mdb2*");
            Assert.Single(backups);
            File.Delete(backups[0]);
            // The replacement has no cat rows but does have the 20120507 banben row.
            Assert.Equal(0, datasql.ExecuteDataTable("select * from cat").Rows.Count);
            Assert.Equal(1, datasql.ExecuteDataTable("select * from banben where banbenhao='20120507'").Rows.Count);
        });
    }

    [Fact]
    public void Datasql_through_DatabaseHelper()
    {
        UI.Run(() =>
        {
            datasql.update_data("delete from ppoption");
            Assert.True(datasql.add_大分类("50010686", "20000", "3", "品牌", "|甲|"));
            Assert.True(datasql.add_大分类("50010686", "20000", "4", "品牌", "|乙|"));
            // A delete that matches no row gives false.
            Assert.False(datasql.update_data("delete from ppoption where pid='none'"));

            // Goes through the stub's top-to-limit rewrite; two rows match and one comes back.
            DataTable top = datasql.ExecuteDataTable("select top 1 * from ppoption where pname like '%品牌%'");
            Assert.Equal(1, top.Rows.Count);
            Assert.Equal("20000", top.Rows[0]["pid"].ToString());

            // An unknown table must throw out of ExecuteDataTable, not give an empty table.
            Assert.ThrowsAny<Exception>(() => datasql.ExecuteDataTable("select * from no_such_table"));
        });
    }
}
