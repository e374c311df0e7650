using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 淘宝店铺宝贝复制助理;

public class StoreTests
{
    const string shop = "甲乙服饰[店铺]";
    /// <summary>
    /// The store window is shared by all tests, so each one sets up the tree and list it reads.
    /// </summary>
    static df_按店铺地址复制 store = 淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_dianpucopy;
    static TreeView Tree { get { return UI.Field<TreeView>(store, "treeView店铺"); } }
    static ListView Items { get { return UI.Field<ListView>(store, "listView商品"); } }

    static void Click(string button)
    {
        // Passes the button itself as sender, as a real click would.
        UI.Call(store, button + "_Click", UI.Field<Button>(store, button), EventArgs.Empty);
    }

    static string[] Rows(string query)
    {
        // Joins each row's values with spaces, so a query's result compares as one string per row.
        return datasql.ExecuteDataTable(query).Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray();
    }

    static void SavedStore()
    {
        datasql.update_data("delete from cat");
        datasql.update_data("insert into cat(shop,name,url) values('" + shop + "','所有宝贝','http://jiayi.taobao.com/search.htm?search=y')");
        datasql.update_data("insert into cat(shop,name,url) values('" + shop + "','长袖衬衫','http://jiayi.taobao.com/category-1002.htm?search=y')");
        // Reloads the tree from cat, so Tree.Nodes[0] is this store with its two categories.
        store.get_已添加店铺();
    }

    [Fact]
    public void Adding_a_store_saves_it_with_its_categories()
    {
        UI.Run(() =>
        {
            Site.Serve(Site.stubs + "/site");
            datasql.update_data("delete from cat");
            TextBox address = UI.Field<TextBox>(store, "textBox要复制的店铺地址");
            address.Text = "";
            // An empty address only gives a message; an address that is not a store gives a log
            // line and saves no cat rows.
            Click("button添加店铺");
            Assert.Equal(new[] { "请先填写店铺地址" }, UI.messages);
            address.Text = "http://sow.example/";
            Click("button添加店铺");
            ListBox log = 淘宝店铺宝贝复制助理.淘宝店铺宝贝复制助理.frm_runlog.listBox_日志;
            Assert.EndsWith("获取店铺分类失败,请稍侯重试", log.Items[log.Items.Count - 1].ToString());
            Assert.Empty(Rows("select * from cat"));

            address.Text = "http://jiayi.taobao.com/";
            // This store gives three categories, saved in page order and shown under a single
            // store node.
            Click("button添加店铺");
            Assert.Equal(new[] {
                shop + " 所有宝贝 http://jiayi.taobao.com/search.htm?search=y",
                shop + " 短袖T恤 http://jiayi.taobao.com/category-1001.htm?search=y",
                shop + " 长袖衬衫 http://jiayi.taobao.com/category-1002.htm?search=y" }, Rows("select shop, name, url from cat"));
            Assert.Equal(shop, Tree.Nodes.Cast<TreeNode>().Single().Text);
            Assert.Equal(new[] { "所有宝贝", "短袖T恤", "长袖衬衫" }, Tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        });
    }

    [Fact]
    public void Getting_items_lists_the_store_or_the_category_and_all_checks_them()
    {
        UI.Run(() =>
        {
            Site.Serve(Site.stubs + "/site");
            SavedStore();
            Click("button查看宝贝");
            // No node is selected yet, so a message comes instead of a list.
            Assert.Equal(new[] { "请选择一个店铺或分类后再获取宝贝！" }, UI.messages);

            // Subitems 1 and 2 are the item's name and address.
            Func<string[]> listed = () => Items.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text).ToArray();
            // The store node lists both items; the 长袖衬衫 category node below lists only item 10002.
            Tree.SelectedNode = Tree.Nodes[0];
            Click("button查看宝贝");
            Assert.Equal(new[] { "夏季纯棉短袖T恤 http://item.taobao.com/item.htm?id=10001", "纯棉长袖衬衫 两色可选 http://item.taobao.com/item.htm?id=10002" }, listed());
            Tree.SelectedNode = Tree.Nodes[0].Nodes[1];
            Click("button查看宝贝");
            Assert.Equal(new[] { "纯棉长袖衬衫 两色可选 http://item.taobao.com/item.htm?id=10002" }, listed());

            CheckBox all = UI.Field<CheckBox>(store, "checkBox全选");
            // Toggling checkBox全选 checks or unchecks every listed item.
            all.Checked = true;
            Assert.All(Items.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));
            all.Checked = false;
            Assert.All(Items.Items.Cast<ListViewItem>(), i => Assert.False(i.Checked));
        });
    }

    [Fact]
    public void Deleting_takes_a_store_and_removes_its_rows()
    {
        UI.Run(() =>
        {
            SavedStore();
            // Both with no selection and with a category node selected, the same refusal comes, so
            // only a top-level store node can be deleted.
            Click("button删除店铺");
            Tree.SelectedNode = Tree.Nodes[0].Nodes[0];
            Click("button删除店铺");
            Assert.Equal(new[] { "请选择一个要删除的店铺！", "请选择一个要删除的店铺！" }, UI.messages);
            UI.messages.Clear();

            Tree.SelectedNode = Tree.Nodes[0];
            // Deleting the store removes all its cat rows and its node.
            Click("button删除店铺");
            Assert.Equal(new[] { "删除店铺成功！" }, UI.messages);
            Assert.Empty(Rows("select * from cat"));
            Assert.Empty(Tree.Nodes);
        });
    }

    [Fact]
    public void Export_of_selected_items_needs_items_and_is_refused_unregistered()
    {
        UI.Run(() =>
        {
            Items.Items.Clear();
            // With an empty list the first click gives 请先获取宝贝; with one checked item the
            // unregistered program refuses the export.
            Click("button导出选择的宝贝");
            store.add_添加一个商品地址("夏季纯棉短袖T恤", "http://item.taobao.com/item.htm?id=10001");
            Items.Items[0].Checked = true;
            Click("button导出选择的宝贝");
            Assert.Equal(new[] { "请先获取宝贝", "未购买软件，不能使用<按店铺地址复制>宝贝功能，请先购买" }, UI.messages);
        });
    }

    [Fact]
    public void Page_numbers_saved_stores_and_tree_nodes()
    {
        UI.Run(() =>
        {
            // zh_pageNumurl sets pageNum to the given page: appended after the query, replacing an
            // existing value, and placed before a #fragment.
            Assert.Equal("http://a/search.htm?search=y&pageNum=1", UI.Call(store, "zh_pageNumurl", "1", "http://a/search.htm?search=y"));
            Assert.Equal("http://a/search.htm?search=y&pageNum=1#list", UI.Call(store, "zh_pageNumurl", "1", "http://a/search.htm?search=y&pageNum=3#list"));
            Assert.Equal("http://a/search.htm?search=y&pageNum=2#list", UI.Call(store, "zh_pageNumurl", "2", "http://a/search.htm?search=y#list"));

            SavedStore();
            // Only store names match; a category name gives false.
            Assert.True((bool)UI.Call(store, "bp_店铺名称是否存在", shop));
            Assert.False((bool)UI.Call(store, "bp_店铺名称是否存在", "长袖衬衫"));

            TreeView tree = new TreeView();
            tree.Nodes.Add("店甲");
            tree.Nodes.Add("店乙").Nodes.Add("店甲");
            // AddTreeNode trims both names and adds the child under each node named 店甲, at any
            // depth; 店乙 itself keeps only its one child.
            UI.Call(store, "AddTreeNode", tree.Nodes, " 店甲 ", " 短袖 ");
            Assert.Equal("短袖", tree.Nodes[0].Nodes[0].Text);
            Assert.Equal("短袖", tree.Nodes[1].Nodes[0].Nodes[0].Text);
            Assert.Single(tree.Nodes[1].Nodes);
        });
    }
}
