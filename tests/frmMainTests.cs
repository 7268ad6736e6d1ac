/*
 * Drives the index window end to end: each test shows a frmMain, fills the code boxes and year
 * box, clicks search, and reads back the JKSakuin entries listed. The tests run one at a time
 * under the assembly attribute.
 */
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CT2013Z1.Tests
{
    public class frmMainTests
    {
    	// The window as Program.Main starts it, shown so that PerformClick reaches the handlers.
    	private static frmMain Kidou() {
    		frmMain form = new frmMain();
    		form.Show();
    		return form;
    	}

    	/// <summary>
    	/// Returns each listed entry's term in list order, so the array assertions check order as
    	/// well as content.
    	/// </summary>
    	private static string[] Koumoku(frmMain form) {
    		return form.lboxJKSakuin.Items.Cast<JKSakuin>().Select(sakuin => sakuin.Koumoku).ToArray();
    	}

    	[Fact]
    	public void KensakuListsEntriesMatchingTheFieldsAndTheYear() {
    		using (frmMain form = Kidou()) {
    			form.txtBunruiN1.Text = "1";
    			form.chkJKNendo2013.Checked = true;
    			form.btnJKSakuinExec.PerformClick();
    			Assert.Equal(new[] { "青色申告", "経費", "退職所得", "家賃", "割増償却" }, Koumoku(form));

    			form.chkJKNendo2013.Checked = false;
    			form.btnJKSakuinExec.PerformClick();
    			Assert.Equal(new[] { "青色申告", "経費", "所得税", "退職所得", "家賃", "割増償却" }, Koumoku(form));

    			form.txtBunruiN1.Text = "";
    			// Blanks around a code are expected to be ignored, and both 医療費控除 entries are
    			// expected, so duplicates stay listed.
    			form.txtBunruiN2.Text = " 23 ";
    			form.btnJKSakuinExec.PerformClick();
    			Assert.Equal(new[] { "医療費控除", "医療費控除", "寄附金控除" }, Koumoku(form));

    			form.txtBunruiN1.Text = "  ";
    			form.txtBunruiN2.Text = "";
    			form.txtBunruiN5.Text = " ";
    			form.btnJKSakuinExec.PerformClick();
    			// Boxes holding only spaces are expected to match as blanks, so with the year box
    			// cleared 14 entries are listed.
    			Assert.Equal(14, form.lboxJKSakuin.Items.Count);
    		}
    	}

    	[Fact]
    	public void SakuinButtonsSelectTheFirstEntryAtOrAfterTheirKana() {
    		using (frmMain form = Kidou()) {
    			form.btnJKSakuinExec.PerformClick();
    			form.btnSakuinKa.PerformClick();
    			// The voiced ガ is expected to count as at or after カ.
    			Assert.Equal("ガイコクゼイガクコウジョ", ((JKSakuin)form.lboxJKSakuin.SelectedItem).Yomi);
    			// The ナ row has no entry: the first entry of the ハ row is selected.
    			form.btnSakuinNa.PerformClick();
    			Assert.Equal("ハイグウシャコウジョ", ((JKSakuin)form.lboxJKSakuin.SelectedItem).Yomi);
    			// Nothing sorts at or after ン: the selection stays.
    			form.btnSakuinWn.PerformClick();
    			Assert.Equal("ハイグウシャコウジョ", ((JKSakuin)form.lboxJKSakuin.SelectedItem).Yomi);

    			form.txtBunruiN1.Text = "999";
    			form.btnJKSakuinExec.PerformClick();
    			Assert.Empty(form.lboxJKSakuin.Items);
    			// After a search that lists nothing, a kana button is expected to leave no
    			// selection.
    			form.btnSakuinKa.PerformClick();
    			Assert.Equal(-1, form.lboxJKSakuin.SelectedIndex);
    		}
    	}
    }
}
