/*
 * Drives a kana-indexed lookup list on the main form. btnJKSakuinExec_Click reads every line of
 * JKSakuin.txt beside the executable and turns each line into a JKSakuin. It keeps the entries
 * that match five code prefixes and an optional 2013 check, sorts them ordinally by Yomi and loads
 * them into lboxJKSakuin. Forty-six kana buttons call SakuinJump, which scans that sorted list for
 * the first Yomi at or after the button's kana and scrolls to it, while lboxJKSakuin_DrawItem
 * paints each entry as Koumoku followed by its codes. Handlers are attached only when a control is
 * assigned through its property, and both the jump and the drawing cast list items back to
 * JKSakuin, so the list must hold nothing else.
 */
using System;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using RichTextBoxExLib;
using SearchTreeLib;

namespace CT2013Z1
{
    public partial class frmMain : Form
    {
    	/// <summary>
    	/// A plain wrapped property: the setter stores the control and wires no events.
    	/// btnJKSakuinExec_Click reads Checked each time it builds the list, so ticking the box
    	/// does not refresh the list until the next search.
    	/// </summary>
    	internal virtual CheckBox chkJKNendo2013 {
    		get {
    			return _chkJKNendo2013;
    		}
    		// Synchronized on an instance setter locks on the form object, so two threads
    		// assigning controls cannot interleave; the getter takes no lock.
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			// Replacing the checkbox loses no handler, because none is attached; the search
    			// reads whichever box is stored when it runs.
    			_chkJKNendo2013 = value;
    		}
    	}
    	/// <summary>
    	/// Like chkJKNendo2013, the setter only stores the control and attaches no events.
    	/// </summary>
    	internal virtual Label lblSakuin {
    		get {
    			return _lblSakuin;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_lblSakuin = value;
    		}
    	}
    	/// <summary>
    	/// Same store-only pattern as lblSakuin.
    	/// </summary>
    	internal virtual Panel pnlSakuin {
    		get {
    			return _pnlSakuin;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_pnlSakuin = value;
    		}
    	}
    	/// <summary>
    	/// Each kana button property keeps its Click handler on whichever Button is current. The
    	/// setter detaches the handler from the old button, stores the new one, then attaches it.
    	/// Reassigning therefore never leaves an old button calling btnSakuinO_Click, and assigning
    	/// the same button again leaves exactly one subscription.
    	/// </summary>
    	internal virtual Button btnSakuinO {
    		get {
    			return _btnSakuinO;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			// A new delegate is built on every call. The removal below still works because
    			// delegate equality compares target and method, not the delegate instance.
    			EventHandler eventHandler = btnSakuinO_Click;
    			// On the first assignment no button is stored yet, so there is nothing to detach.
    			if (_btnSakuinO != null) {
    				_btnSakuinO.Click -= eventHandler;
    			}
    			// The store sits between detach and attach, so the handler is never on two buttons
    			// at once.
    			_btnSakuinO = value;
    			// Assigning null only detaches, so afterwards no button is bound to the handler.
    			if (_btnSakuinO != null) {
    				_btnSakuinO.Click += eventHandler;
    			}
    		}
    	}
    	/// <summary>
    	/// Same swap pattern as btnSakuinO, bound to btnSakuinE_Click. Each remaining kana button
    	/// repeats it with its own handler.
    	/// </summary>
    	internal virtual Button btnSakuinE {
    		get {
    			return _btnSakuinE;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinE_Click;
    			if (_btnSakuinE != null) {
    				_btnSakuinE.Click -= eventHandler;
    			}
    			_btnSakuinE = value;
    			if (_btnSakuinE != null) {
    				_btnSakuinE.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinU {
    		get {
    			return _btnSakuinU;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinU_Click;
    			if (_btnSakuinU != null) {
    				_btnSakuinU.Click -= eventHandler;
    			}
    			_btnSakuinU = value;
    			if (_btnSakuinU != null) {
    				_btnSakuinU.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinI {
    		get {
    			return _btnSakuinI;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinI_Click;
    			if (_btnSakuinI != null) {
    				_btnSakuinI.Click -= eventHandler;
    			}
    			_btnSakuinI = value;
    			if (_btnSakuinI != null) {
    				_btnSakuinI.Click += eventHandler;
    			}
    		}
    	}
    	/// <summary>
    	/// Bound to btnSakuinA_Click. Its jump to ア selects the first list entry unless some Yomi
    	/// sorts below ア, for instance one starting with small ァ, hiragana or digits.
    	/// </summary>
    	internal virtual Button btnSakuinA {
    		get {
    			return _btnSakuinA;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinA_Click;
    			if (_btnSakuinA != null) {
    				_btnSakuinA.Click -= eventHandler;
    			}
    			_btnSakuinA = value;
    			if (_btnSakuinA != null) {
    				_btnSakuinA.Click += eventHandler;
    			}
    		}
    	}
    	/// <summary>
    	/// The Ha row is declared from Ho back to Ha. Declaration order has no effect, since each
    	/// property binds its own handler.
    	/// </summary>
    	internal virtual Button btnSakuinHo {
    		get {
    			return _btnSakuinHo;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinHo_Click;
    			if (_btnSakuinHo != null) {
    				_btnSakuinHo.Click -= eventHandler;
    			}
    			_btnSakuinHo = value;
    			if (_btnSakuinHo != null) {
    				_btnSakuinHo.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinHe {
    		get {
    			return _btnSakuinHe;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinHe_Click;
    			if (_btnSakuinHe != null) {
    				_btnSakuinHe.Click -= eventHandler;
    			}
    			_btnSakuinHe = value;
    			if (_btnSakuinHe != null) {
    				_btnSakuinHe.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinHu {
    		get {
    			return _btnSakuinHu;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinHu_Click;
    			if (_btnSakuinHu != null) {
    				_btnSakuinHu.Click -= eventHandler;
    			}
    			_btnSakuinHu = value;
    			if (_btnSakuinHu != null) {
    				_btnSakuinHu.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinHi {
    		get {
    			return _btnSakuinHi;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinHi_Click;
    			if (_btnSakuinHi != null) {
    				_btnSakuinHi.Click -= eventHandler;
    			}
    			_btnSakuinHi = value;
    			if (_btnSakuinHi != null) {
    				_btnSakuinHi.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinHa {
    		get {
    			return _btnSakuinHa;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinHa_Click;
    			if (_btnSakuinHa != null) {
    				_btnSakuinHa.Click -= eventHandler;
    			}
    			_btnSakuinHa = value;
    			if (_btnSakuinHa != null) {
    				_btnSakuinHa.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinNo {
    		get {
    			return _btnSakuinNo;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinNo_Click;
    			if (_btnSakuinNo != null) {
    				_btnSakuinNo.Click -= eventHandler;
    			}
    			_btnSakuinNo = value;
    			if (_btnSakuinNo != null) {
    				_btnSakuinNo.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinNe {
    		get {
    			return _btnSakuinNe;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinNe_Click;
    			if (_btnSakuinNe != null) {
    				_btnSakuinNe.Click -= eventHandler;
    			}
    			_btnSakuinNe = value;
    			if (_btnSakuinNe != null) {
    				_btnSakuinNe.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinNu {
    		get {
    			return _btnSakuinNu;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinNu_Click;
    			if (_btnSakuinNu != null) {
    				_btnSakuinNu.Click -= eventHandler;
    			}
    			_btnSakuinNu = value;
    			if (_btnSakuinNu != null) {
    				_btnSakuinNu.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinNi {
    		get {
    			return _btnSakuinNi;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinNi_Click;
    			if (_btnSakuinNi != null) {
    				_btnSakuinNi.Click -= eventHandler;
    			}
    			_btnSakuinNi = value;
    			if (_btnSakuinNi != null) {
    				_btnSakuinNi.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinNa {
    		get {
    			return _btnSakuinNa;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinNa_Click;
    			if (_btnSakuinNa != null) {
    				_btnSakuinNa.Click -= eventHandler;
    			}
    			_btnSakuinNa = value;
    			if (_btnSakuinNa != null) {
    				_btnSakuinNa.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinTo {
    		get {
    			return _btnSakuinTo;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinTo_Click;
    			if (_btnSakuinTo != null) {
    				_btnSakuinTo.Click -= eventHandler;
    			}
    			_btnSakuinTo = value;
    			if (_btnSakuinTo != null) {
    				_btnSakuinTo.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinTe {
    		get {
    			return _btnSakuinTe;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinTe_Click;
    			if (_btnSakuinTe != null) {
    				_btnSakuinTe.Click -= eventHandler;
    			}
    			_btnSakuinTe = value;
    			if (_btnSakuinTe != null) {
    				_btnSakuinTe.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinTu {
    		get {
    			return _btnSakuinTu;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinTu_Click;
    			if (_btnSakuinTu != null) {
    				_btnSakuinTu.Click -= eventHandler;
    			}
    			_btnSakuinTu = value;
    			if (_btnSakuinTu != null) {
    				_btnSakuinTu.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinTi {
    		get {
    			return _btnSakuinTi;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinTi_Click;
    			if (_btnSakuinTi != null) {
    				_btnSakuinTi.Click -= eventHandler;
    			}
    			_btnSakuinTi = value;
    			if (_btnSakuinTi != null) {
    				_btnSakuinTi.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinTa {
    		get {
    			return _btnSakuinTa;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinTa_Click;
    			if (_btnSakuinTa != null) {
    				_btnSakuinTa.Click -= eventHandler;
    			}
    			_btnSakuinTa = value;
    			if (_btnSakuinTa != null) {
    				_btnSakuinTa.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinSo {
    		get {
    			return _btnSakuinSo;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinSo_Click;
    			if (_btnSakuinSo != null) {
    				_btnSakuinSo.Click -= eventHandler;
    			}
    			_btnSakuinSo = value;
    			if (_btnSakuinSo != null) {
    				_btnSakuinSo.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinSe {
    		get {
    			return _btnSakuinSe;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinSe_Click;
    			if (_btnSakuinSe != null) {
    				_btnSakuinSe.Click -= eventHandler;
    			}
    			_btnSakuinSe = value;
    			if (_btnSakuinSe != null) {
    				_btnSakuinSe.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinSu {
    		get {
    			return _btnSakuinSu;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinSu_Click;
    			if (_btnSakuinSu != null) {
    				_btnSakuinSu.Click -= eventHandler;
    			}
    			_btnSakuinSu = value;
    			if (_btnSakuinSu != null) {
    				_btnSakuinSu.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinSi {
    		get {
    			return _btnSakuinSi;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinSi_Click;
    			if (_btnSakuinSi != null) {
    				_btnSakuinSi.Click -= eventHandler;
    			}
    			_btnSakuinSi = value;
    			if (_btnSakuinSi != null) {
    				_btnSakuinSi.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinSa {
    		get {
    			return _btnSakuinSa;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinSa_Click;
    			if (_btnSakuinSa != null) {
    				_btnSakuinSa.Click -= eventHandler;
    			}
    			_btnSakuinSa = value;
    			if (_btnSakuinSa != null) {
    				_btnSakuinSa.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinKo {
    		get {
    			return _btnSakuinKo;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinKo_Click;
    			if (_btnSakuinKo != null) {
    				_btnSakuinKo.Click -= eventHandler;
    			}
    			_btnSakuinKo = value;
    			if (_btnSakuinKo != null) {
    				_btnSakuinKo.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinKe {
    		get {
    			return _btnSakuinKe;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinKe_Click;
    			if (_btnSakuinKe != null) {
    				_btnSakuinKe.Click -= eventHandler;
    			}
    			_btnSakuinKe = value;
    			if (_btnSakuinKe != null) {
    				_btnSakuinKe.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinKu {
    		get {
    			return _btnSakuinKu;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinKu_Click;
    			if (_btnSakuinKu != null) {
    				_btnSakuinKu.Click -= eventHandler;
    			}
    			_btnSakuinKu = value;
    			if (_btnSakuinKu != null) {
    				_btnSakuinKu.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinKi {
    		get {
    			return _btnSakuinKi;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinKi_Click;
    			if (_btnSakuinKi != null) {
    				_btnSakuinKi.Click -= eventHandler;
    			}
    			_btnSakuinKi = value;
    			if (_btnSakuinKi != null) {
    				_btnSakuinKi.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinKa {
    		get {
    			return _btnSakuinKa;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinKa_Click;
    			if (_btnSakuinKa != null) {
    				_btnSakuinKa.Click -= eventHandler;
    			}
    			_btnSakuinKa = value;
    			if (_btnSakuinKa != null) {
    				_btnSakuinKa.Click += eventHandler;
    			}
    		}
    	}
    	/// <summary>
    	/// Bound to btnSakuinWn_Click, which jumps to ン, the highest kana any button passes.
    	/// </summary>
    	internal virtual Button btnSakuinWn {
    		get {
    			return _btnSakuinWn;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinWn_Click;
    			if (_btnSakuinWn != null) {
    				_btnSakuinWn.Click -= eventHandler;
    			}
    			_btnSakuinWn = value;
    			if (_btnSakuinWn != null) {
    				_btnSakuinWn.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinWo {
    		get {
    			return _btnSakuinWo;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinWo_Click;
    			if (_btnSakuinWo != null) {
    				_btnSakuinWo.Click -= eventHandler;
    			}
    			_btnSakuinWo = value;
    			if (_btnSakuinWo != null) {
    				_btnSakuinWo.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinWa {
    		get {
    			return _btnSakuinWa;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinWa_Click;
    			if (_btnSakuinWa != null) {
    				_btnSakuinWa.Click -= eventHandler;
    			}
    			_btnSakuinWa = value;
    			if (_btnSakuinWa != null) {
    				_btnSakuinWa.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinRo {
    		get {
    			return _btnSakuinRo;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinRo_Click;
    			if (_btnSakuinRo != null) {
    				_btnSakuinRo.Click -= eventHandler;
    			}
    			_btnSakuinRo = value;
    			if (_btnSakuinRo != null) {
    				_btnSakuinRo.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinRe {
    		get {
    			return _btnSakuinRe;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinRe_Click;
    			if (_btnSakuinRe != null) {
    				_btnSakuinRe.Click -= eventHandler;
    			}
    			_btnSakuinRe = value;
    			if (_btnSakuinRe != null) {
    				_btnSakuinRe.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinRu {
    		get {
    			return _btnSakuinRu;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinRu_Click;
    			if (_btnSakuinRu != null) {
    				_btnSakuinRu.Click -= eventHandler;
    			}
    			_btnSakuinRu = value;
    			if (_btnSakuinRu != null) {
    				_btnSakuinRu.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinRi {
    		get {
    			return _btnSakuinRi;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinRi_Click;
    			if (_btnSakuinRi != null) {
    				_btnSakuinRi.Click -= eventHandler;
    			}
    			_btnSakuinRi = value;
    			if (_btnSakuinRi != null) {
    				_btnSakuinRi.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinRa {
    		get {
    			return _btnSakuinRa;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinRa_Click;
    			if (_btnSakuinRa != null) {
    				_btnSakuinRa.Click -= eventHandler;
    			}
    			_btnSakuinRa = value;
    			if (_btnSakuinRa != null) {
    				_btnSakuinRa.Click += eventHandler;
    			}
    		}
    	}
    	/// <summary>
    	/// The Ya row has only three buttons, Ya, Yu and Yo, each with its own handler.
    	/// </summary>
    	internal virtual Button btnSakuinYo {
    		get {
    			return _btnSakuinYo;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinYo_Click;
    			if (_btnSakuinYo != null) {
    				_btnSakuinYo.Click -= eventHandler;
    			}
    			_btnSakuinYo = value;
    			if (_btnSakuinYo != null) {
    				_btnSakuinYo.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinYu {
    		get {
    			return _btnSakuinYu;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinYu_Click;
    			if (_btnSakuinYu != null) {
    				_btnSakuinYu.Click -= eventHandler;
    			}
    			_btnSakuinYu = value;
    			if (_btnSakuinYu != null) {
    				_btnSakuinYu.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinYa {
    		get {
    			return _btnSakuinYa;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinYa_Click;
    			if (_btnSakuinYa != null) {
    				_btnSakuinYa.Click -= eventHandler;
    			}
    			_btnSakuinYa = value;
    			if (_btnSakuinYa != null) {
    				_btnSakuinYa.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinMo {
    		get {
    			return _btnSakuinMo;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinMo_Click;
    			if (_btnSakuinMo != null) {
    				_btnSakuinMo.Click -= eventHandler;
    			}
    			_btnSakuinMo = value;
    			if (_btnSakuinMo != null) {
    				_btnSakuinMo.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinMe {
    		get {
    			return _btnSakuinMe;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinMe_Click;
    			if (_btnSakuinMe != null) {
    				_btnSakuinMe.Click -= eventHandler;
    			}
    			_btnSakuinMe = value;
    			if (_btnSakuinMe != null) {
    				_btnSakuinMe.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinMu {
    		get {
    			return _btnSakuinMu;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinMu_Click;
    			if (_btnSakuinMu != null) {
    				_btnSakuinMu.Click -= eventHandler;
    			}
    			_btnSakuinMu = value;
    			if (_btnSakuinMu != null) {
    				_btnSakuinMu.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinMi {
    		get {
    			return _btnSakuinMi;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinMi_Click;
    			if (_btnSakuinMi != null) {
    				_btnSakuinMi.Click -= eventHandler;
    			}
    			_btnSakuinMi = value;
    			if (_btnSakuinMi != null) {
    				_btnSakuinMi.Click += eventHandler;
    			}
    		}
    	}
    	internal virtual Button btnSakuinMa {
    		get {
    			return _btnSakuinMa;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnSakuinMa_Click;
    			if (_btnSakuinMa != null) {
    				_btnSakuinMa.Click -= eventHandler;
    			}
    			_btnSakuinMa = value;
    			if (_btnSakuinMa != null) {
    				_btnSakuinMa.Click += eventHandler;
    			}
    		}
    	}
    	/// <summary>
    	/// Swaps DrawItem rather than Click. WinForms raises DrawItem only when the list's DrawMode
    	/// is an owner-draw mode, and this setter does not set one.
    	/// </summary>
    	internal virtual ListBox lboxJKSakuin {
    		get {
    			return _lboxJKSakuin;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			// The same detach-store-attach order as the buttons, so a replaced list stops
    			// being painted by lboxJKSakuin_DrawItem.
    			DrawItemEventHandler drawItemEventHandler = lboxJKSakuin_DrawItem;
    			if (_lboxJKSakuin != null) {
    				_lboxJKSakuin.DrawItem -= drawItemEventHandler;
    			}
    			_lboxJKSakuin = value;
    			if (_lboxJKSakuin != null) {
    				_lboxJKSakuin.DrawItem += drawItemEventHandler;
    			}
    		}
    	}
    	/// <summary>
    	/// Wires the search button to btnJKSakuinExec_Click with the detach-store-attach order, so
    	/// each click runs one search even after the button is reassigned.
    	/// </summary>
    	internal virtual Button btnJKSakuinExec {
    		get {
    			return _btnJKSakuinExec;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			EventHandler eventHandler = btnJKSakuinExec_Click;
    			if (_btnJKSakuinExec != null) {
    				_btnJKSakuinExec.Click -= eventHandler;
    			}
    			_btnJKSakuinExec = value;
    			if (_btnJKSakuinExec != null) {
    				_btnJKSakuinExec.Click += eventHandler;
    			}
    		}
    	}
    	/// <summary>
    	/// The label properties for the five code levels only store their controls.
    	/// </summary>
    	internal virtual Label lblMdsiBunruiN3 {
    		get {
    			return _lblMdsiBunruiN3;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_lblMdsiBunruiN3 = value;
    		}
    	}
    	/// <summary>
    	/// Its trimmed Text becomes jouken[1], the prefix tested against Bunrui[1].
    	/// </summary>
    	internal virtual TextBox txtBunruiN2 {
    		get {
    			return _txtBunruiN2;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_txtBunruiN2 = value;
    		}
    	}
    	internal virtual Label lblMdsiBunruiN2 {
    		get {
    			return _lblMdsiBunruiN2;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_lblMdsiBunruiN2 = value;
    		}
    	}
    	internal virtual Label lblMdsiBunruiN5 {
    		get {
    			return _lblMdsiBunruiN5;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_lblMdsiBunruiN5 = value;
    		}
    	}
    	/// <summary>
    	/// Its trimmed Text becomes jouken[0], the prefix tested against Bunrui[0].
    	/// </summary>
    	internal virtual TextBox txtBunruiN1 {
    		get {
    			return _txtBunruiN1;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_txtBunruiN1 = value;
    		}
    	}
    	internal virtual Label lblMdsiBunruiN1 {
    		get {
    			return _lblMdsiBunruiN1;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_lblMdsiBunruiN1 = value;
    		}
    	}
    	/// <summary>
    	/// Its trimmed Text becomes jouken[4], the prefix tested against Bunrui[4], the last level
    	/// the search checks.
    	/// </summary>
    	internal virtual TextBox txtBunruiN5 {
    		get {
    			return _txtBunruiN5;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_txtBunruiN5 = value;
    		}
    	}
    	/// <summary>
    	/// Its trimmed Text becomes jouken[3], tested against Bunrui[3].
    	/// </summary>
    	internal virtual TextBox txtBunruiN4 {
    		get {
    			return _txtBunruiN4;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_txtBunruiN4 = value;
    		}
    	}
    	/// <summary>
    	/// Its trimmed Text becomes jouken[2], tested against Bunrui[2].
    	/// </summary>
    	internal virtual TextBox txtBunruiN3 {
    		get {
    			return _txtBunruiN3;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_txtBunruiN3 = value;
    		}
    	}
    	internal virtual Label lblMdsiBunruiN4 {
    		get {
    			return _lblMdsiBunruiN4;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_lblMdsiBunruiN4 = value;
    		}
    	}
    	/// <summary>
    	/// Stores the tooltip component only; the setter wires no handler.
    	/// </summary>
    	internal virtual ToolTip ToolTipBunrui {
    		get {
    			return _ToolTipBunrui;
    		}
    		[MethodImpl(MethodImplOptions.Synchronized)]
    		set {
    			_ToolTipBunrui = value;
    		}
    	}

    	/// <summary>
    	/// Selects, and scrolls to the top, the first listed entry whose reading sorts at or after
    	/// kana by ordinal comparison, so カ also finds ガ. Where none does, the selection stays.
    	/// </summary>
    	private void SakuinJump(string kana) {
    		// A linear scan from the top. It relies on the list being sorted ordinally by Yomi, as
    		// btnJKSakuinExec_Click leaves it; otherwise the first hit need not start the kana's
    		// block. On an empty list the loop does not run and nothing changes.
    		for (int i = 0; i < lboxJKSakuin.Items.Count; i++) {
    			// Worked example: with Yomi アイ, カキ, サト and kana キ, アイ and カキ compare below キ (カ is
    			// U+30AB, キ U+30AD), while サト (サ U+30B5) does not, so index 2 is chosen. The cast
    			// throws if any item is not a JKSakuin.
    			if (string.CompareOrdinal(((JKSakuin)lboxJKSakuin.Items[i]).Yomi, kana) >= 0) {
    				// SelectedIndex selects the item and may scroll it into view anywhere.
    				// TopIndex then moves it to the top row, which the list can do only if enough
    				// items follow it to fill the view.
    				lboxJKSakuin.SelectedIndex = i;
    				lboxJKSakuin.TopIndex = i;
    				// Stops at the first hit, so later, larger readings cannot replace it.
    				return;
    			}
    		}
    	}
    	/// <summary>
    	/// Each button passes one katakana. Because the comparison is ordinal and hiragana code
    	/// points lie below all katakana, a Yomi written in hiragana sorts before ア and no button
    	/// selects it.
    	/// </summary>
    	private void btnSakuinA_Click(object sender, EventArgs e) { SakuinJump("ア"); }
    	private void btnSakuinI_Click(object sender, EventArgs e) { SakuinJump("イ"); }
    	private void btnSakuinU_Click(object sender, EventArgs e) { SakuinJump("ウ"); }
    	private void btnSakuinE_Click(object sender, EventArgs e) { SakuinJump("エ"); }
    	private void btnSakuinO_Click(object sender, EventArgs e) { SakuinJump("オ"); }
    	/// <summary>
    	/// With no Yomi in the Ka row, pressing カ selects the first Sa-row or later entry. The test
    	/// is "at or after", not a prefix match.
    	/// </summary>
    	private void btnSakuinKa_Click(object sender, EventArgs e) { SakuinJump("カ"); }
    	private void btnSakuinKi_Click(object sender, EventArgs e) { SakuinJump("キ"); }
    	private void btnSakuinKu_Click(object sender, EventArgs e) { SakuinJump("ク"); }
    	private void btnSakuinKe_Click(object sender, EventArgs e) { SakuinJump("ケ"); }
    	private void btnSakuinKo_Click(object sender, EventArgs e) { SakuinJump("コ"); }
    	private void btnSakuinSa_Click(object sender, EventArgs e) { SakuinJump("サ"); }
    	private void btnSakuinSi_Click(object sender, EventArgs e) { SakuinJump("シ"); }
    	private void btnSakuinSu_Click(object sender, EventArgs e) { SakuinJump("ス"); }
    	private void btnSakuinSe_Click(object sender, EventArgs e) { SakuinJump("セ"); }
    	private void btnSakuinSo_Click(object sender, EventArgs e) { SakuinJump("ソ"); }
    	private void btnSakuinTa_Click(object sender, EventArgs e) { SakuinJump("タ"); }
    	private void btnSakuinTi_Click(object sender, EventArgs e) { SakuinJump("チ"); }
    	/// <summary>
    	/// Small ッ (U+30C3) sorts just below ツ (U+30C4), so a Yomi starting with ッ falls inside the
    	/// Ti block and pressing ツ passes over it.
    	/// </summary>
    	private void btnSakuinTu_Click(object sender, EventArgs e) { SakuinJump("ツ"); }
    	private void btnSakuinTe_Click(object sender, EventArgs e) { SakuinJump("テ"); }
    	private void btnSakuinTo_Click(object sender, EventArgs e) { SakuinJump("ト"); }
    	private void btnSakuinNa_Click(object sender, EventArgs e) { SakuinJump("ナ"); }
    	private void btnSakuinNi_Click(object sender, EventArgs e) { SakuinJump("ニ"); }
    	private void btnSakuinNu_Click(object sender, EventArgs e) { SakuinJump("ヌ"); }
    	private void btnSakuinNe_Click(object sender, EventArgs e) { SakuinJump("ネ"); }
    	private void btnSakuinNo_Click(object sender, EventArgs e) { SakuinJump("ノ"); }
    	private void btnSakuinHa_Click(object sender, EventArgs e) { SakuinJump("ハ"); }
    	private void btnSakuinHi_Click(object sender, EventArgs e) { SakuinJump("ヒ"); }
    	private void btnSakuinHu_Click(object sender, EventArgs e) { SakuinJump("フ"); }
    	private void btnSakuinHe_Click(object sender, EventArgs e) { SakuinJump("ヘ"); }
    	private void btnSakuinHo_Click(object sender, EventArgs e) { SakuinJump("ホ"); }
    	private void btnSakuinMa_Click(object sender, EventArgs e) { SakuinJump("マ"); }
    	private void btnSakuinMi_Click(object sender, EventArgs e) { SakuinJump("ミ"); }
    	private void btnSakuinMu_Click(object sender, EventArgs e) { SakuinJump("ム"); }
    	private void btnSakuinMe_Click(object sender, EventArgs e) { SakuinJump("メ"); }
    	private void btnSakuinMo_Click(object sender, EventArgs e) { SakuinJump("モ"); }
    	/// <summary>
    	/// Small ャ, ュ and ョ each sit one code point below ヤ, ユ and ヨ, so readings starting with
    	/// them come just before the block each of these buttons selects.
    	/// </summary>
    	private void btnSakuinYa_Click(object sender, EventArgs e) { SakuinJump("ヤ"); }
    	private void btnSakuinYu_Click(object sender, EventArgs e) { SakuinJump("ユ"); }
    	private void btnSakuinYo_Click(object sender, EventArgs e) { SakuinJump("ヨ"); }
    	private void btnSakuinRa_Click(object sender, EventArgs e) { SakuinJump("ラ"); }
    	private void btnSakuinRi_Click(object sender, EventArgs e) { SakuinJump("リ"); }
    	private void btnSakuinRu_Click(object sender, EventArgs e) { SakuinJump("ル"); }
    	private void btnSakuinRe_Click(object sender, EventArgs e) { SakuinJump("レ"); }
    	private void btnSakuinRo_Click(object sender, EventArgs e) { SakuinJump("ロ"); }
    	/// <summary>
    	/// ワ, ヲ and ン are U+30EF, U+30F2 and U+30F3. ヰ and ヱ (U+30F0, U+30F1) have no buttons, so
    	/// readings starting with them are reached only from ワ.
    	/// </summary>
    	private void btnSakuinWa_Click(object sender, EventArgs e) { SakuinJump("ワ"); }
    	private void btnSakuinWo_Click(object sender, EventArgs e) { SakuinJump("ヲ"); }
    	/// <summary>
    	/// If every Yomi sorts below ン, SakuinJump changes nothing.
    	/// </summary>
    	private void btnSakuinWn_Click(object sender, EventArgs e) { SakuinJump("ン"); }

    	/// <summary>
    	/// Lists the entries of JKSakuin.txt whose codes at levels 1 to 5 start with the trimmed
    	/// txtBunruiN1 to N5 (a blank field sets no condition), only those of 2013 while
    	/// chkJKNendo2013 is checked, sorted by reading.
    	/// </summary>
    	private void btnJKSakuinExec_Click(object sender, EventArgs e) {
    		// jouken[i] is the prefix for Bunrui[i], and Trim drops spaces typed around a code.
    		// Matching is ordinal, so full-width digits do not match half-width ones. Example: N1
    		// " 12 " with the rest blank keeps entries whose Bunrui[0] is 12, 120 or 1234, but not
    		// 21.
    		string[] jouken = { txtBunruiN1.Text.Trim(), txtBunruiN2.Text.Trim(), txtBunruiN3.Text.Trim(), txtBunruiN4.Text.Trim(), txtBunruiN5.Text.Trim() };
    		// BaseDirectory is the executable's folder, so the file is found there whatever the
    		// current working directory is.
    		string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JKSakuin.txt");
    		// Clearing happens before the file is read. If reading or parsing throws, the list is
    		// left empty rather than still showing the previous result.
    		lboxJKSakuin.Items.Clear();
    		// Every line, blank ones included, is passed to the JKSakuin constructor. The year
    		// test compares Nendo to "2013" exactly and passes everything while the box is
    		// unchecked. All indexes Bunrui[0] to Bunrui[4], so each entry needs at least five
    		// codes or the search throws. OrderBy is stable, so equal readings keep file order,
    		// and the ordinal comparer yields the code-point order that SakuinJump's scan assumes.
    		// ToArray runs the whole query before AddRange inserts the matches in one call.
    		lboxJKSakuin.Items.AddRange(File.ReadAllLines(path, Encoding.UTF8).Select(gyou => new JKSakuin(gyou))
    			.Where(sakuin => (!chkJKNendo2013.Checked || sakuin.Nendo == "2013")
    				&& Enumerable.Range(0, 5).All(i => sakuin.Bunrui[i].StartsWith(jouken[i], StringComparison.Ordinal)))
    			.OrderBy(sakuin => sakuin.Yomi, StringComparer.Ordinal).ToArray());
    	}

    	/// <summary>
    	/// Draws one entry: its term with its codes after it on one line.
    	/// </summary>
    	private void lboxJKSakuin_DrawItem(object sender, DrawItemEventArgs e) {
    		// Index is -1 when the list paints with no item, for instance while it is empty;
    		// casting would fail there, so nothing is drawn.
    		if (e.Index < 0) {
    			return;
    		}
    		JKSakuin sakuin = (JKSakuin)lboxJKSakuin.Items[e.Index];
    		// The background is drawn first, in the selection colour when the item is selected.
    		// The text uses the matching ForeColor. The focus rectangle comes last so it sits on
    		// top of the text.
    		e.DrawBackground();
    		// Two spaces separate the term from its codes, and one space separates each code.
    		// TrimEnd removes the spaces left by blank trailing codes: Koumoku "abc" with Bunrui
    		// 01, 02, "", "", "" gives "abc  01 02". A blank code in the middle still leaves a
    		// double space. The text is left-aligned and vertically centred in e.Bounds.
    		TextRenderer.DrawText(e.Graphics, sakuin.Koumoku + "  " + string.Join(" ", sakuin.Bunrui).TrimEnd(), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
    		e.DrawFocusRectangle();
    	}
    }
}
