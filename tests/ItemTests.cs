using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using 淘宝店铺宝贝复制助理;

public class ItemTests
{
    /// <summary>
    /// The one main window that UI.Start showed; every test shares it and its grid, so a test
    /// clears the grid before filling it.
    /// </summary>
    static 淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理 form = mainfrm.frm_淘宝店铺宝贝复制助理;

    /// <summary>
    /// Clears the stored property options and properties, so the next get_宝贝属性代码 call starts from
    /// empty tables and the row counts asserted later are its own.
    /// </summary>
    static void EmptyProperties()
    {
        datasql.update_data("delete from ppoption");
        datasql.update_data("delete from ppattr");
    }

    [Fact]
    public void Export_chain_fills_the_grid_from_the_item_pages()
    {
        UI.Run(() =>
        {
            Site.Serve(Site.stubs + "/site");
            EmptyProperties();
            form.dataGridView1.Rows.Clear();
            // Addresses are separated by '|', with a trailing one; these two addresses give the
            // two grid rows asserted below.
            淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.all要导出的商品地址 = "http://item.taobao.com/item.htm?id=10001|http://item.taobao.com/item.htm?id=10002|";
            UI.Call(form, "get_all淘宝商品");

            DataGridViewRowCollection rows = form.dataGridView1.Rows;
            Assert.Equal(2, rows.Count);
            // Reads a cell by column name; a null cell value throws here instead of failing an
            // assertion.
            Func<int, string, string> cell = (r, name) => rows[r].Cells[name].Value.ToString();
            Assert.Equal("夏季纯棉短袖T恤", cell(0, "宝贝名称"));
            Assert.Equal("50010686", cell(0, "宝贝类目"));
            Assert.Equal("广东", cell(0, "省"));
            Assert.Equal("深圳", cell(0, "城市"));
            Assert.Equal("59.00", cell(0, "宝贝价格"));
            Assert.Equal("0", cell(0, "新旧程度"));
            Assert.Equal("20000:3271289;20021:28385;", cell(0, "宝贝属性"));
            // Two picture entries, each a 32-digit lower-case hex hash followed by :0:, a 0 or 1,
            // and :|;.
            Assert.Matches("^([0-9a-f]{32}:0:[01]:\\|;){2}$", cell(0, "新图片"));
            Assert.True(File.Exists(cell(0, "宝贝图片")));
            // The description's first src attribute must point to a copy under apppath's img
            // folder, joined with a backslash.
            string picture = System.Text.RegularExpressions.Regex.Match(cell(0, "宝贝描述"), "src=\"([^\"]*)\"").Groups[1].Value;
            Assert.StartsWith(jqm_zc.apppath + "img\\", picture);
            Assert.True(File.Exists(picture));
            Assert.Equal("纯棉长袖衬衫 两色可选", cell(1, "宝贝名称"));
            // Each sale combination is price:stock, an empty field, then the property codes, as in
            // Sale_combinations_keep_entries_with_price_and_stock.
            Assert.Equal("89.00:20::1627207:28320;5919063:6536025;86.00:15::1627207:28338;5919063:6536025;", cell(1, "销售属性组合"));
        });
    }

    [Fact]
    public void Export_thread_fills_the_grid_and_the_log_on_their_own_thread()
    {
        UI.Run(() =>
        {
            Site.Serve(Site.stubs + "/site");
            form.dataGridView1.Rows.Clear();
            淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.all要导出的商品地址 = "http://item.taobao.com/item.htm?id=10001|";
            ListBox log = 淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_runlog.listBox_日志;
            ConcurrentBag<Thread> threads = new ConcurrentBag<Thread>();
            // Both handlers record the thread that raised the event, so the final asserts can
            // require every grid and log change to arrive on this form thread and not on work.
            DataGridViewRowsAddedEventHandler added = (s, e) => threads.Add(Thread.CurrentThread);
            EventHandler logged = (s, e) => threads.Add(Thread.CurrentThread);
            form.dataGridView1.RowsAdded += added;
            log.SelectedIndexChanged += logged;
            // 导出宝贝's thread, while the window's thread pumps messages as button导出商品_Click does.
            Thread work = new Thread(() => UI.Call(form, "get_all淘宝商品"));
            work.SetApartmentState(ApartmentState.STA);
            work.Start();
            // This thread keeps pumping its message queue while work runs, so calls that work
            // hands to the form thread can run meanwhile instead of after it ends.
            while (work.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Handlers come off again because form is shared with the other tests.
            form.dataGridView1.RowsAdded -= added;
            log.SelectedIndexChanged -= logged;
            Assert.Equal("夏季纯棉短袖T恤", form.dataGridView1.Rows[0].Cells["宝贝名称"].Value);
            // Without NotEmpty, an empty bag would pass Assert.All with no events checked.
            Assert.NotEmpty(threads);
            Assert.All(threads, t => Assert.Same(Thread.CurrentThread, t));
        });
    }

    [Fact]
    public void Property_codes_come_from_the_page_config_mdb_or_the_category_answer()
    {
        UI.Run(() =>
        {
            Site.Serve(Site.stubs + "/site");
            EmptyProperties();
            Class_taobao taobao = new Class_taobao();
            // Filled by ref across both calls below; after both, ids and names hold only 20021 and
            // 四季, the pair that the second result ends with as 20021:2147483647.
            string ids = "", names = "", aliases = "";
            // Nothing found: the category's properties are fetched and stored, then found.
            string page = "<ul class=\"attributes-list\"><li title=\"&nbsp;甲牌\">品牌:&nbsp;甲牌</li></ul>";
            // Only 品牌 is on the page; 甲牌 gets 3271289 once the category's 4 properties and 6
            // options have been stored.
            Assert.Equal("20000:3271289;", taobao.get_宝贝属性代码(page, "50010686", ref ids, ref names, ref aliases));
            Assert.Equal(4, datasql.ExecuteDataTable("select * from ppattr where cid='50010686'").Rows.Count);
            Assert.Equal(6, datasql.ExecuteDataTable("select * from ppoption where cid='50010686'").Rows.Count);

            // Listed properties plus two data-property lists whose data-value attributes carry the
            // colour and 套餐 codes directly.
            page = "<ul class=\"attributes-list\">"
                + "<li title=\"&nbsp;乙牌\">品牌:&nbsp;乙牌</li>"
                + "<li title=\"&nbsp;白色&nbsp;蓝色\">颜色分类:&nbsp;白色&nbsp;蓝色</li>"
                + "<li title=\"&nbsp;官方标配&nbsp;加购\">套餐类型:&nbsp;官方标配&nbsp;加购</li>"
                + "<li title=\"&nbsp;卖家代充\">充值方式:&nbsp;卖家代充</li>"
                + "<li title=\"&nbsp;四季\">适用季节:&nbsp;四季</li>"
                + "<li title=\"&nbsp;A-1\">货号:&nbsp;A-1</li></ul>"
                + "<ul data-property=\"颜色分类\"><li data-value=\"1627207:28320\" title=\"白色\"></li><li data-value=\"1627207:28338\" title=\"蓝色\"></li></ul>"
                + "<ul data-property=\"套餐\"><li data-value=\"5919063:6536025\" title=\"官方标配\"></li><li data-value=\"5919063:6536026\" title=\"加购\"></li></ul>";
            // Two listed colours and two 套餐 values: each code once.
            Assert.Equal("20000:3271290;1627207:28320;1627207:28338;5919063:6536025;5919063:6536026;20435:27530;20021:2147483647;", taobao.get_宝贝属性代码(page, "50010686", ref ids, ref names, ref aliases));
            Assert.Equal(",20021", ids);
            Assert.Equal(",四季", names);
            // Only the colour codes get aliases with their titles; the 套餐 codes get none.
            Assert.Equal("1627207:28320:白色;1627207:28338:蓝色;", aliases);
        });
    }

    [Fact]
    public void Sale_combinations_keep_entries_with_price_and_stock()
    {
        // The third skuMap entry has stock but no price and is left out; a key such as ;1:2;
        // appears without its outer semicolons.
        string page = "\"skuMap\":{\";1:2;\":{\"price\" : \"89.00\",\"stock\" : \"20\"},\";1:3;\":{\"price\" : \"86.00\",\"stock\" : \"15\"},\";1:4;\":{\"stock\" : \"0\"}}\nHub.config.set('desc', {});";
        Assert.Equal("89.00:20::1:2;86.00:15::1:3;", new Class_taobao().get_销售属性组合(page));
    }

    [Fact]
    public void Province_is_the_latest_listed_name_found()
    {
        UI.Run(() =>
        {
            // args[1] is passed by ref, and reflection writes the new value back into the array;
            // it starts as 原值, so an unchanged value means no province matched.
            Func<string, string> province = place =>
            {
                object[] args = { place, "原值" };
                UI.Call(form, "get_省份", args);
                return (string)args[1];
            };
            Assert.Equal("浙江", province("浙江杭州"));
            // 广东 comes first in the text, yet 海外 is returned.
            Assert.Equal("海外", province("广东 海外"));
            Assert.Equal("原值", province("火星"));
        });
    }

    [Fact]
    public void Description_pictures_are_copied_and_pointed_into_the_export_folder()
    {
        UI.Run(() =>
        {
            Directory.CreateDirectory(jqm_zc.apppath + "img");
            string picture = jqm_zc.apppath + "img\\desc-test.jpg";
            File.WriteAllText(picture, "jpg");
            string folder = Path.Combine(Path.GetTempPath(), "goods-" + Guid.NewGuid());
            Directory.CreateDirectory(folder);
            string body = "<p><img src=\"" + picture + "\" /></p>";
            new Class_taobao().yitong_移动宝贝描述图片到导出文件(ref body, folder);
            Assert.Equal("<p><img src=\"file:///" + folder + "\\desc-test.jpg\" /></p>", body);
            Assert.True(File.Exists(folder + "/desc-test.jpg"));
            // Removes the temporary export folder.
            Directory.Delete(folder, true);
        });
    }

    [Fact]
    public void Description_pictures_that_cannot_be_fetched_keep_their_address()
    {
        UI.Run(() =>
        {
            Site.Serve(Site.stubs + "/site");
            // Neither picture is fetched, so the description must come back exactly as it was.
            string html = "<img src=\"http://img01.taobaocdn.com/imgextra/i1/none.jpg\" /><img src=\"http://img01.taobaocdn.com/imgextra/i1/d10001\" />";
            string description = html;
            new Class_taobao().get_宝贝描术图片_到本地路径(ref description);
            Assert.Equal(html, description);
        });
    }

    [Fact]
    public void Export_with_an_empty_box_says_so_and_keeps_the_button()
    {
        UI.Run(() =>
        {
            UI.Field<TextBox>(form, "textBox_商品地址").Text = "";
            // A null sender is enough here; after the two messages, in this order, the button must
            // still be enabled.
            UI.Call(form, "button导出商品_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "未购买软件一次只能导出一个宝贝地址", "请先添加一条宝贝地址" }, UI.messages);
            Assert.True(UI.Field<Button>(form, "button导出商品").Enabled);
        });
    }
}
