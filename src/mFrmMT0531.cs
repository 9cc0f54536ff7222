/*
 * Exposes the form's controls as properties over private backing fields. Most properties are plain
 * get/set pairs for labels, grouped into From, To and Note sets per field name. A few setters do
 * more: for the voucher-number text box and for five clickable labels, the setter detaches the
 * form's event handlers from the control being replaced and attaches them to the new one. Because
 * of this, the handlers follow whichever control is currently assigned, and assigning null leaves
 * no handler attached. Each setter is marked Synchronized, so on an instance member it locks on
 * the form object while the assignment and any handler rewiring run.
 */
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace MT0531
{
    public partial class mFrmMT0531 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Private, not virtual, unlike the labels below, so only this class can swap the text box
        /// and the KeyDown and LostFocus wiring cannot be replaced by an override.
        /// </summary>
        private NnsTextBox.NnsTextBox txt伝票番号From
        {
            // DebuggerNonUserCode makes the debugger step over this accessor and treat it as
            // non-user code, so stepping through form code lands in the handlers rather than in
            // these wrappers.
            [DebuggerNonUserCode()]
            get
            {
                // Returns the backing field as is; it stays null until the setter has been called,
                // so callers reading it before the controls are assigned get null.
                return _txt伝票番号From;
            }
            // Synchronized on an instance setter takes a lock on the form object for the whole
            // body, so two threads assigning at once cannot interleave the detach, store and
            // attach steps; the getter has no such lock.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // The guard is needed because removing a handler through a null field would throw
                // a NullReferenceException on the first assignment, when no control has been
                // stored yet.
                if (_txt伝票番号From != null)
                {
                    // Detaching from the outgoing control before the field is overwritten is the
                    // only point where that control is still reachable; skipping it would leave
                    // the old text box raising KeyDown and LostFocus into this form after it has
                    // been replaced.
                    _txt伝票番号From.KeyDown -= txt伝票番号From_KeyDown;
                    _txt伝票番号From.LostFocus -= txt伝票番号From_LostFocus;
                }

                // The new control, possibly null, becomes the one the getter returns from here on.
                _txt伝票番号From = value;
                // Assigning null ends here with nothing attached, so a form whose text box was
                // cleared gets no KeyDown or LostFocus callbacks at all.
                if (_txt伝票番号From != null)
                {
                    // Re-assigning the same instance is harmless: with the field already holding
                    // control X, the setter first removes both handlers from X and then adds them
                    // back, so X ends with exactly one subscription each instead of two.
                    _txt伝票番号From.KeyDown += txt伝票番号From_KeyDown;
                    _txt伝票番号From.LostFocus += txt伝票番号From_LostFocus;
                }
            }
        }

        /// <summary>
        /// Plain label property with no event wiring; it differs from lbl伝票番号NmFrom, lbl伝票番号NmTo
        /// and lbl伝票番号Note, which are separate labels.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl伝票番号
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl伝票番号;
            }
            // The setter just stores the label; being virtual and internal, a derived class in the
            // same assembly may override it.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl伝票番号 = value;
            }
        }

        /// <summary>
        /// First of a From set of labels (日付, 時間, 店舗, 大分類, 分類, メーカー, 仕入, 部門, クラス, 商品), each matched
        /// by a To label and a Note label with the same middle part.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl日付NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl日付NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl日付NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl時間NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl時間NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl時間NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl店舗NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl店舗NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl店舗NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl大分類NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl大分類NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl大分類NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl分類NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl分類NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl分類NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblメーカーNmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblメーカーNmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblメーカーNmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl仕入NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl仕入NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl仕入NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl部門NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl部門NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl部門NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblクラスNmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblクラスNmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblクラスNmFrom = value;
            }
        }

        /// <summary>
        /// 商品 is the last From label of the first set; the To labels that follow list the same
        /// names in reverse order.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl商品NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl商品NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl商品NmFrom = value;
            }
        }

        /// <summary>
        /// To counterpart of lbl商品NmFrom; none of the To labels carry event handlers.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl商品NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl商品NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl商品NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblクラスNmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblクラスNmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblクラスNmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblメーカーNmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblメーカーNmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblメーカーNmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl仕入NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl仕入NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl仕入NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl部門NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl部門NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl部門NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl分類NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl分類NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl分類NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl大分類NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl大分類NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl大分類NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl店舗NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl店舗NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl店舗NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl時間NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl時間NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl時間NmTo = value;
            }
        }
        /// <summary>
        /// Closes the reversed To list with 日付, mirroring lbl日付NmFrom at the start of the From
        /// list.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl日付NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl日付NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl日付NmTo = value;
            }
        }

        /// <summary>
        /// Start of the Note labels for the first set, one per name in the From and To lists, again
        /// plain stored references.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl日付Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl日付Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl日付Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl時間Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl時間Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl時間Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl店舗Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl店舗Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl店舗Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl大分類Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl大分類Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl大分類Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl分類Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl分類Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl分類Note = value;
            }
        }
        /// <summary>
        /// The Note labels follow the same order as the From list from 日付 onward, ending with
        /// lbl商品Note.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl部門Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl部門Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl部門Note = value;
            }
        }
        internal virtual System.Windows.Forms.Label lbl仕入Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl仕入Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl仕入Note = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblメーカーNote
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblメーカーNote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblメーカーNote = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblクラスNote
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblクラスNote;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblクラスNote = value;
            }
        }
        internal virtual System.Windows.Forms.Label lbl商品Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl商品Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl商品Note = value;
            }
        }

        /// <summary>
        /// Start of a second From set (伝票番号, 振替区分, 区分, 端末番号, 棚番号, レジ番号, 酒級, 客層, 顧客, 担当), built the
        /// same way as the first.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl伝票番号NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl伝票番号NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl伝票番号NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl振替区分NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl振替区分NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl振替区分NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl区分NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl区分NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl区分NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl端末番号NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl端末番号NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl端末番号NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl棚番号NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl棚番号NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl棚番号NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblレジ番号NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblレジ番号NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblレジ番号NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl酒級NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl酒級NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl酒級NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl客層NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl客層NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl客層NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl顧客NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl顧客NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl顧客NmFrom = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl担当NmFrom
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl担当NmFrom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl担当NmFrom = value;
            }
        }

        /// <summary>
        /// To counterparts of the second set, listed here in the same order as their From labels
        /// rather than reversed.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl伝票番号NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl伝票番号NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl伝票番号NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl振替区分NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl振替区分NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl振替区分NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl区分NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl区分NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl区分NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl端末番号NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl端末番号NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl端末番号NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl棚番号NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl棚番号NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl棚番号NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblレジ番号NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblレジ番号NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblレジ番号NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl酒級NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl酒級NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl酒級NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl客層NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl客層NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl客層NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl顧客NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl顧客NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl顧客NmTo = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl担当NmTo
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl担当NmTo;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl担当NmTo = value;
            }
        }

        /// <summary>
        /// Note labels of the second set run in reverse, from 担当 back to 伝票番号.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl担当Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl担当Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl担当Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl顧客Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl顧客Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl顧客Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl客層Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl客層Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl客層Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl酒級Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl酒級Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl酒級Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lblレジ番号Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblレジ番号Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lblレジ番号Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl棚番号Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl棚番号Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl棚番号Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl端末番号Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl端末番号Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl端末番号Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl区分Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl区分Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl区分Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl振替区分Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl振替区分Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl振替区分Note = value;
            }
        }

        internal virtual System.Windows.Forms.Label lbl伝票番号Note
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl伝票番号Note;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl伝票番号Note = value;
            }
        }

        /// <summary>
        /// Unlike the plain labels above, this one reacts to clicks: its setter moves the
        /// MouseClick handler to whichever label is assigned.
        /// </summary>
        internal virtual System.Windows.Forms.Label lblミックスマッチ
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lblミックスマッチ;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Same null guard as the text box: on first assignment the field is still null and
                // there is nothing to detach.
                if (_lblミックスマッチ != null)
                {
                    // Removes the handler from the outgoing label so a replaced label no longer
                    // reports clicks to this form.
                    _lblミックスマッチ.MouseClick -= lblミックスマッチ_MouseClick;
                }

                // Null is accepted and simply leaves the label unwired.
                _lblミックスマッチ = value;
                if (_lblミックスマッチ != null)
                {
                    // With label A assigned and then label B, A ends with no MouseClick
                    // subscription and B with one, so only clicks on B reach
                    // lblミックスマッチ_MouseClick.
                    _lblミックスマッチ.MouseClick += lblミックスマッチ_MouseClick;
                }
            }
        }

        /// <summary>
        /// Plain label with no handlers, sitting among the clickable labels; clicks on it are not
        /// routed anywhere by this property.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl委託
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl委託;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _lbl委託 = value;
            }
        }

        /// <summary>
        /// Clickable label wired to lbl移動先店舗_MouseClick with the same detach, store, attach
        /// sequence.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl移動先店舗
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl移動先店舗;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // Without this guard the -= on the first assignment would run against a null field
                // and throw.
                if (_lbl移動先店舗 != null)
                {
                    _lbl移動先店舗.MouseClick -= lbl移動先店舗_MouseClick;
                }

                _lbl移動先店舗 = value;
                if (_lbl移動先店舗 != null)
                {
                    // Attached only after the field is updated, so the handler is bound to the
                    // label the getter now returns.
                    _lbl移動先店舗.MouseClick += lbl移動先店舗_MouseClick;
                }
            }
        }

        /// <summary>
        /// Clickable label wired to lbl年月_MouseClick; an override of this virtual setter that
        /// skipped the base body would also skip this wiring.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl年月
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl年月;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_lbl年月 != null)
                {
                    _lbl年月.MouseClick -= lbl年月_MouseClick;
                }

                _lbl年月 = value;
                if (_lbl年月 != null)
                {
                    // Re-assigning the same label detaches then re-attaches, leaving one
                    // subscription rather than a duplicate.
                    _lbl年月.MouseClick += lbl年月_MouseClick;
                }
            }
        }

        /// <summary>
        /// Clickable label wired to lbl伝票日付_MouseClick in the same way as the other clickable
        /// labels.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl伝票日付
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl伝票日付;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_lbl伝票日付 != null)
                {
                    // The old label loses its handler before the field changes, so a swapped-out
                    // label stops reaching this form.
                    _lbl伝票日付.MouseClick -= lbl伝票日付_MouseClick;
                }

                _lbl伝票日付 = value;
                if (_lbl伝票日付 != null)
                {
                    _lbl伝票日付.MouseClick += lbl伝票日付_MouseClick;
                }
            }
        }


        /// <summary>
        /// Last clickable label, wired to lbl入荷日付_MouseClick; like the others, assigning null
        /// leaves it with no handler.
        /// </summary>
        internal virtual System.Windows.Forms.Label lbl入荷日付
        {
            [DebuggerNonUserCode()]
            get
            {
                return _lbl入荷日付;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                if (_lbl入荷日付 != null)
                {
                    // Detach from the previous label, if any, while the field still refers to it.
                    _lbl入荷日付.MouseClick -= lbl入荷日付_MouseClick;
                }

                _lbl入荷日付 = value;
                if (_lbl入荷日付 != null)
                {
                    // Subscribes the newly stored label; every non-null assignment ends with
                    // exactly one MouseClick handler on the current label.
                    _lbl入荷日付.MouseClick += lbl入荷日付_MouseClick;
                }
            }
        }
    }
}
