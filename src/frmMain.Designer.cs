using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CT2013Z1
{
    public partial class frmMain
    {
    	private IContainer components;
    	private CheckBox _chkJKNendo2013;
    	private Label _lblSakuin;
    	private Panel _pnlSakuin;
    	private Button _btnSakuinO;
    	private Button _btnSakuinE;
    	private Button _btnSakuinU;
    	private Button _btnSakuinI;
    	private Button _btnSakuinA;
    	private Button _btnSakuinHo;
    	private Button _btnSakuinHe;
    	private Button _btnSakuinHu;
    	private Button _btnSakuinHi;
    	private Button _btnSakuinHa;
    	private Button _btnSakuinNo;
    	private Button _btnSakuinNe;
    	private Button _btnSakuinNu;
    	private Button _btnSakuinNi;
    	private Button _btnSakuinNa;
    	private Button _btnSakuinTo;
    	private Button _btnSakuinTe;
    	private Button _btnSakuinTu;
    	private Button _btnSakuinTi;
    	private Button _btnSakuinTa;
    	private Button _btnSakuinSo;
    	private Button _btnSakuinSe;
    	private Button _btnSakuinSu;
    	private Button _btnSakuinSi;
    	private Button _btnSakuinSa;
    	private Button _btnSakuinKo;
    	private Button _btnSakuinKe;
    	private Button _btnSakuinKu;
    	private Button _btnSakuinKi;
    	private Button _btnSakuinKa;
    	private Button _btnSakuinWn;
    	private Button _btnSakuinWo;
    	private Button _btnSakuinWa;
    	private Button _btnSakuinRo;
    	private Button _btnSakuinRe;
    	private Button _btnSakuinRu;
    	private Button _btnSakuinRi;
    	private Button _btnSakuinRa;
    	private Button _btnSakuinYo;
    	private Button _btnSakuinYu;
    	private Button _btnSakuinYa;
    	private Button _btnSakuinMo;
    	private Button _btnSakuinMe;
    	private Button _btnSakuinMu;
    	private Button _btnSakuinMi;
    	private Button _btnSakuinMa;
    	private ListBox _lboxJKSakuin;
    	private Button _btnJKSakuinExec;
    	private Label _lblMdsiBunruiN3;
    	private TextBox _txtBunruiN2;
    	private Label _lblMdsiBunruiN2;
    	private Label _lblMdsiBunruiN5;
    	private TextBox _txtBunruiN1;
    	private Label _lblMdsiBunruiN1;
    	private TextBox _txtBunruiN5;
    	private TextBox _txtBunruiN4;
    	private TextBox _txtBunruiN3;
    	private Label _lblMdsiBunruiN4;
    	private ToolTip _ToolTipBunrui;

    	public frmMain() {
    		InitializeComponent();
    	}

    	protected override void Dispose(bool disposing) {
    		if (disposing && components != null) {
    			components.Dispose();
    		}
    		base.Dispose(disposing);
    	}

    	/// <summary>
    	/// Every control is assigned through its property, never its field: the property setters
    	/// are what hook the Click and DrawItem handlers.
    	/// </summary>
    	private void InitializeComponent() {
    		components = new Container();
    		lblSakuin = new Label();
    		lblSakuin.Text = "索引";
    		lblSakuin.Location = new Point(12, 9);
    		lblSakuin.AutoSize = true;
    		pnlSakuin = new Panel();
    		pnlSakuin.Location = new Point(12, 30);
    		pnlSakuin.Size = new Size(352, 140);
    		// The 50-on table: one column a kana row, ア's on the right, its five dan top to bottom.
    		btnSakuinA = SakuinButton("ア", 0, 0);
    		btnSakuinI = SakuinButton("イ", 0, 1);
    		btnSakuinU = SakuinButton("ウ", 0, 2);
    		btnSakuinE = SakuinButton("エ", 0, 3);
    		btnSakuinO = SakuinButton("オ", 0, 4);
    		btnSakuinKa = SakuinButton("カ", 1, 0);
    		btnSakuinKi = SakuinButton("キ", 1, 1);
    		btnSakuinKu = SakuinButton("ク", 1, 2);
    		btnSakuinKe = SakuinButton("ケ", 1, 3);
    		btnSakuinKo = SakuinButton("コ", 1, 4);
    		btnSakuinSa = SakuinButton("サ", 2, 0);
    		btnSakuinSi = SakuinButton("シ", 2, 1);
    		btnSakuinSu = SakuinButton("ス", 2, 2);
    		btnSakuinSe = SakuinButton("セ", 2, 3);
    		btnSakuinSo = SakuinButton("ソ", 2, 4);
    		btnSakuinTa = SakuinButton("タ", 3, 0);
    		btnSakuinTi = SakuinButton("チ", 3, 1);
    		btnSakuinTu = SakuinButton("ツ", 3, 2);
    		btnSakuinTe = SakuinButton("テ", 3, 3);
    		btnSakuinTo = SakuinButton("ト", 3, 4);
    		btnSakuinNa = SakuinButton("ナ", 4, 0);
    		btnSakuinNi = SakuinButton("ニ", 4, 1);
    		btnSakuinNu = SakuinButton("ヌ", 4, 2);
    		btnSakuinNe = SakuinButton("ネ", 4, 3);
    		btnSakuinNo = SakuinButton("ノ", 4, 4);
    		btnSakuinHa = SakuinButton("ハ", 5, 0);
    		btnSakuinHi = SakuinButton("ヒ", 5, 1);
    		btnSakuinHu = SakuinButton("フ", 5, 2);
    		btnSakuinHe = SakuinButton("ヘ", 5, 3);
    		btnSakuinHo = SakuinButton("ホ", 5, 4);
    		btnSakuinMa = SakuinButton("マ", 6, 0);
    		btnSakuinMi = SakuinButton("ミ", 6, 1);
    		btnSakuinMu = SakuinButton("ム", 6, 2);
    		btnSakuinMe = SakuinButton("メ", 6, 3);
    		btnSakuinMo = SakuinButton("モ", 6, 4);
    		btnSakuinYa = SakuinButton("ヤ", 7, 0);
    		btnSakuinYu = SakuinButton("ユ", 7, 2);
    		btnSakuinYo = SakuinButton("ヨ", 7, 4);
    		btnSakuinRa = SakuinButton("ラ", 8, 0);
    		btnSakuinRi = SakuinButton("リ", 8, 1);
    		btnSakuinRu = SakuinButton("ル", 8, 2);
    		btnSakuinRe = SakuinButton("レ", 8, 3);
    		btnSakuinRo = SakuinButton("ロ", 8, 4);
    		btnSakuinWa = SakuinButton("ワ", 9, 0);
    		btnSakuinWo = SakuinButton("ヲ", 9, 4);
    		btnSakuinWn = SakuinButton("ン", 10, 0);
    		lboxJKSakuin = new ListBox();
    		lboxJKSakuin.DrawMode = DrawMode.OwnerDrawFixed;
    		lboxJKSakuin.Location = new Point(380, 12);
    		lboxJKSakuin.Size = new Size(330, 394);
    		lblMdsiBunruiN1 = new Label();
    		lblMdsiBunruiN2 = new Label();
    		lblMdsiBunruiN3 = new Label();
    		lblMdsiBunruiN4 = new Label();
    		lblMdsiBunruiN5 = new Label();
    		txtBunruiN1 = new TextBox();
    		txtBunruiN2 = new TextBox();
    		txtBunruiN3 = new TextBox();
    		txtBunruiN4 = new TextBox();
    		txtBunruiN5 = new TextBox();
    		ToolTipBunrui = new ToolTip(components);
    		Label[] mdsiBunrui = { lblMdsiBunruiN1, lblMdsiBunruiN2, lblMdsiBunruiN3, lblMdsiBunruiN4, lblMdsiBunruiN5 };
    		TextBox[] bunrui = { txtBunruiN1, txtBunruiN2, txtBunruiN3, txtBunruiN4, txtBunruiN5 };
    		for (int i = 0; i < 5; i++) {
    			mdsiBunrui[i].Text = "分類" + (i + 1);
    			mdsiBunrui[i].Location = new Point(12, 188 + i * 30);
    			mdsiBunrui[i].Size = new Size(56, 20);
    			bunrui[i].Location = new Point(70, 185 + i * 30);
    			bunrui[i].Size = new Size(120, 22);
    			ToolTipBunrui.SetToolTip(bunrui[i], "分類" + (i + 1) + "のコード、またはその先頭部分を入力します。空欄はすべてに一致します。");
    			Controls.Add(mdsiBunrui[i]);
    			Controls.Add(bunrui[i]);
    		}
    		chkJKNendo2013 = new CheckBox();
    		chkJKNendo2013.Text = "2013年度のみ";
    		chkJKNendo2013.Location = new Point(210, 185);
    		chkJKNendo2013.Size = new Size(150, 24);
    		btnJKSakuinExec = new Button();
    		btnJKSakuinExec.Text = "検索";
    		btnJKSakuinExec.Location = new Point(210, 225);
    		btnJKSakuinExec.Size = new Size(100, 30);
    		Controls.Add(lblSakuin);
    		Controls.Add(pnlSakuin);
    		Controls.Add(lboxJKSakuin);
    		Controls.Add(chkJKNendo2013);
    		Controls.Add(btnJKSakuinExec);
    		ClientSize = new Size(724, 420);
    		Text = "事項索引";
    	}

    	/// <summary>
    	/// Creates one kana button on pnlSakuin, at column retu from the right and row dan.
    	/// </summary>
    	private Button SakuinButton(string kana, int retu, int dan) {
    		Button button = new Button();
    		button.Text = kana;
    		button.Location = new Point((10 - retu) * 32, dan * 28);
    		button.Size = new Size(30, 26);
    		pnlSakuin.Controls.Add(button);
    		return button;
    	}
    }
}
