using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MT0531
{
	public partial class mFrmMT0531
	{
		//条件行番号（txtItems の順）。メッセージ番号としても使う
		private const int C_日付 = 1;
		private const int C_店舗 = 3;
		private const int C_レジ番号 = 15;
		private const int C_ミックスマッチ = 21;
		private const int C_委託 = 22;
		private const int C_移動先店舗 = 23;
		private const int C_入荷日付 = 26;
		private const int C_発注日付 = 27;
		private const int C_ダミー2 = 29;

		private bool[] Fkey = new bool[13];  //F1～F12 の有効
		private bool[] mbln有効 = new bool[1];  //[0] 担当者入力中
		private NnsTextBox.NnsTextBox mTxtBox;  //最後の入力項目
		private bool mblnERR_On;
		private bool mblnChk_Cancel;
		private bool mblnFButton_On;
		private decimal mdecRec_Cnt;
		private decimal mdecRec_Cnt_M;
		private decimal mdecRec_Cnt_T;

		private cntHaedPanel.cntHaedPanel CntHP;
		private cntFkeyPanel.cntFkeyPanel CntFP;
		private RadioButton rbn商品あり;
		private RadioButton rbnミックスマッチのみ;
		private NnsTextBox.NnsTextBox[] mtxtInput;  //表示中の入力項目（Enter の順）

		// The boxes and labels below are set by name in InitializeComponent.
#pragma warning disable 0649
		private NnsTextBox.NnsTextBox _txt伝票番号From,
			txt日付From, txt日付To, txt時間From, txt時間To, txt店舗From, txt店舗To,
			txt大分類From, txt大分類To, txt分類From, txt分類To, txt部門From, txt部門To,
			txt仕入From, txt仕入To, txtメーカーFrom, txtメーカーTo, txtクラスFrom, txtクラスTo,
			txt商品From, txt商品To, txt担当From, txt担当To, txt顧客From, txt顧客To,
			txt客層From, txt客層To, txt酒級From, txt酒級To, txtレジ番号From, txtレジ番号To,
			txt棚番号From, txt棚番号To, txt端末番号From, txt端末番号To, txt区分From, txt区分To,
			txt振替区分From, txt振替区分To, txt伝票番号To, txtミックスマッチFrom, txtミックスマッチTo, txt委託From,
			txt委託To, txt移動先店舗From, txt移動先店舗To, txt年月From, txt年月To, txt伝票日付From,
			txt伝票日付To, txt入荷日付From, txt入荷日付To, txt発注日付From, txt発注日付To, txtダミー1From,
			txtダミー1To, txtダミー2From, txtダミー2To, txtダミー3From, txtダミー3To;
		private Label
			_lbl伝票番号, _lbl日付NmFrom, _lbl時間NmFrom, _lbl店舗NmFrom, _lbl大分類NmFrom,
			_lbl分類NmFrom, _lblメーカーNmFrom, _lbl仕入NmFrom, _lbl部門NmFrom, _lblクラスNmFrom,
			_lbl商品NmFrom, _lbl商品NmTo, _lblクラスNmTo, _lblメーカーNmTo, _lbl仕入NmTo,
			_lbl部門NmTo, _lbl分類NmTo, _lbl大分類NmTo, _lbl店舗NmTo, _lbl時間NmTo,
			_lbl日付NmTo, _lbl日付Note, _lbl時間Note, _lbl店舗Note, _lbl大分類Note,
			_lbl分類Note, _lbl部門Note, _lbl仕入Note, _lblメーカーNote, _lblクラスNote,
			_lbl商品Note, _lbl伝票番号NmFrom, _lbl振替区分NmFrom, _lbl区分NmFrom, _lbl端末番号NmFrom,
			_lbl棚番号NmFrom, _lblレジ番号NmFrom, _lbl酒級NmFrom, _lbl客層NmFrom, _lbl顧客NmFrom,
			_lbl担当NmFrom, _lbl伝票番号NmTo, _lbl振替区分NmTo, _lbl区分NmTo, _lbl端末番号NmTo,
			_lbl棚番号NmTo, _lblレジ番号NmTo, _lbl酒級NmTo, _lbl客層NmTo, _lbl顧客NmTo,
			_lbl担当NmTo, _lbl担当Note, _lbl顧客Note, _lbl客層Note, _lbl酒級Note,
			_lblレジ番号Note, _lbl棚番号Note, _lbl端末番号Note, _lbl区分Note, _lbl振替区分Note,
			_lbl伝票番号Note, _lblミックスマッチ, _lbl委託, _lbl移動先店舗, _lbl年月,
			_lbl伝票日付, _lbl入荷日付;
#pragma warning restore 0649

		public mFrmMT0531()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			string[] strItems = { "日付", "時間", "店舗", "大分類", "分類", "部門", "仕入", "メーカー", "クラス", "商品", "担当", "顧客", "客層", "酒級", "レジ番号", "棚番号", "端末番号", "区分", "振替区分", "伝票番号", "ミックスマッチ", "委託", "移動先店舗", "年月", "伝票日付", "入荷日付", "発注日付", "ダミー1", "ダミー2", "ダミー3" };
			int[] intVisible = { C_日付, C_店舗, C_ミックスマッチ };
			int[] intLeft = { 30, 140, 245, 420, 450, 555, 730 };
			int[] intWidth = { 100, 100, 170, 24, 100, 170, 150 };

			SuspendLayout();
			Text = ModMT0531_Main.gstrPGMID + " " + ModMT0531_Main.gHeaderTitle;
			ClientSize = new Size(960, 330);
			KeyPreview = true;
			CntHP = new cntHaedPanel.cntHaedPanel { Dock = DockStyle.Top };
			CntFP = new cntFkeyPanel.cntFkeyPanel { Dock = DockStyle.Bottom };
			CntHP.mcntHP_TANTO_Enter += (sender, e) => subTANTO_Get(true);
			CntFP.cntFkey_Mouse += CntFP_cntFkey_Mouse;
			CntFP.cntFkey_Click += CntFP_cntFkey_Click;
			Load += mFrmMT0531_Load;
			KeyDown += mFrmMT0531_KeyDown;

			mtxtInput = new NnsTextBox.NnsTextBox[intVisible.Length * 2];
			for (int i = 0; i < strItems.Length; i++)
			{
				int intRow = System.Array.IndexOf(intVisible, i + 1);
				//見出し、From、From名称、～、To、To名称、備考
				Control[] ctls =
				{
					new Label { Text = i + 1 == C_日付 ? "取引日" : strItems[i], BorderStyle = BorderStyle.FixedSingle, TextAlign = ContentAlignment.MiddleCenter },
					new NnsTextBox.NnsTextBox { Tag = i * 2 + 1 }, new Label(), new Label { Text = "～" },
					new NnsTextBox.NnsTextBox { Tag = i * 2 + 2 }, new Label(), new Label()
				};
				string[] strNames = { "lbl", "txt", "lbl", null, "txt", "lbl", "lbl" };
				string[] strSuffix = { "", "From", "NmFrom", null, "To", "NmTo", "Note" };
				for (int j = 0; j < ctls.Length; j++)
				{
					ctls[j].SetBounds(intLeft[j], 70 + intRow * 34, intWidth[j], 24);
					ctls[j].Visible = intRow >= 0;
					if (strNames[j] != null)
					{
						subSetControl(strNames[j] + strItems[i] + strSuffix[j], ctls[j]);
					}
					if (intRow >= 0 && ctls[j] is NnsTextBox.NnsTextBox txt)
					{
						mtxtInput[intRow * 2 + (j == 1 ? 0 : 1)] = txt;
						txt.KeyDown += txt伝票番号From_KeyDown;
						txt.LostFocus += txt伝票番号From_LostFocus;
					}
				}
				Controls.AddRange(ctls);
			}

			rbn商品あり = new RadioButton { Text = "商品あり", Checked = true, Left = 140, Top = 70 + intVisible.Length * 34, AutoSize = true };
			rbnミックスマッチのみ = new RadioButton { Text = "ミックスマッチのみ", Left = 260, Top = rbn商品あり.Top, AutoSize = true };
			Controls.AddRange(new Control[] { rbn商品あり, rbnミックスマッチのみ, CntHP, CntFP });
			ResumeLayout(false);
		}

		/// <summary>
		/// 名前の項目にコントロールをセットする（プロパティがあればプロパティ経由でイベントをつなぐ）
		/// </summary>
		private void subSetControl(string strName, Control ctl)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			PropertyInfo prop = typeof(mFrmMT0531).GetProperty(strName, flags);
			if (prop != null)
			{
				prop.SetValue(this, ctl);
			}
			else
			{
				typeof(mFrmMT0531).GetField(strName, flags)?.SetValue(this, ctl);
			}
		}
	}
}
