/*
 * Turns the cashier settings shown in this panel's controls into string key/value pairs, compares
 * each with `_oldValue`, and makes `Config` rows in the "cashier" group for those that differ.
 * `NewChanged` fills `_newValue` and returns the rows. `SaveChanged` writes them in one
 * transaction under the global sync lock. On success it copies them into `_oldValue`, clears
 * `_newValue` and reloads the cashier config. `OnButtonOKClick` runs the two in that order and
 * reports the result in a dialog. Because `_oldValue` moves forward only after a successful save,
 * a failed save leaves the same differences for the next call to find.
 */
using DevComponents.DotNetBar.Controls;
using POSV.MessageEvent;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace POSV.Component
{
    public partial class CashierSettings : AbstractSettings
    {
        /// <summary>
        /// Builds the cashier config entries that differ from the last loaded or saved values,
        /// afresh in _newValue on each call.
        /// </summary>
        public override List<POSV.Entity.Config> NewChanged()
        {
            List<POSV.Entity.Config> configLst = new List<POSV.Entity.Config>();

            // Before the panel is initialised an empty list comes back, so the OK handler saves
            // nothing and shows no dialog.
            if (!_inited)
            {
                return configLst;
            }
            // Clearing first means a key changed in an earlier call and later set back to its old
            // value does not linger as a change.
            _newValue.Clear();

            // The mantissa checkboxes are read in a fixed order and the last checked one wins. For
            // example, with `checkBoxX18` and `checkBoxX6` both checked, the value is
            // `checkBoxX6`'s Tag; with none checked it stays "0".
            String strValue = "0";
            if (checkBoxX60.Checked) strValue = checkBoxX60.Tag.ToString();
            if (checkBoxX18.Checked) strValue = checkBoxX18.Tag.ToString();
            if (checkBoxX19.Checked) strValue = checkBoxX19.Tag.ToString();
            if (checkBoxX3.Checked) strValue = checkBoxX3.Tag.ToString();
            if (checkBoxX6.Checked) strValue = checkBoxX6.Tag.ToString();

            // A key absent from `_oldValue` counts as changed, so a setting never stored before is
            // always written.
            if (!_oldValue.ContainsKey("CashierMantissa") ||
                !_oldValue["CashierMantissa"].Equals(strValue))
            {
                _newValue["CashierMantissa"] = strValue;
            }

            strValue = "2";
            // The stored value is the selected item's text, so a selection must exist here, since
            // `ToString` on a null `SelectedItem` throws.
            strValue = comboBoxEx1.SelectedItem.ToString();
            if (!_oldValue.ContainsKey("CashierPriceDigit") ||
                !_oldValue["CashierPriceDigit"].Equals(strValue))
            {
                _newValue["CashierPriceDigit"] = strValue;
            }

            strValue = comboBoxEx2.SelectedItem.ToString();
            if (!_oldValue.ContainsKey("CashierQuantityDigit") ||
                !_oldValue["CashierQuantityDigit"].Equals(strValue))
            {
                _newValue["CashierQuantityDigit"] = strValue;
            }

            strValue = comboBoxEx3.SelectedItem.ToString();
            if (!_oldValue.ContainsKey("CashierSubTotalDigit") ||
                !_oldValue["CashierSubTotalDigit"].Equals(strValue))
            {
                _newValue["CashierSubTotalDigit"] = strValue;
            }

            // Each direct `CheckBoxX` child whose Tag text is non-empty is its own setting: the
            // Tag is the key and the value is "1" or "0". Other control types are passed over, and
            // the Tag must be non-null because `ToString` is called on it.
            foreach (Control c in tabPanel.Controls)
            {
                if (c is CheckBoxX)
                {
                    CheckBoxX checkBox = c as CheckBoxX;
                    string key = checkBox.Tag.ToString();
                    if (!String.IsNullOrEmpty(key))
                    {
                        string value = checkBox.Checked ? "1" : "0";
                        if (!_oldValue.ContainsKey(key) || !_oldValue[key].Equals(value))
                        {
                            _newValue[key] = value;
                        }
                    }
                }
            }

            // Same rule for this tab. If two checkboxes share a key, the one read last sets the
            // value in `_newValue`.
            foreach (Control c in tabPanelEx.Controls)
            {
                if (c is CheckBoxX)
                {
                    CheckBoxX checkBox = c as CheckBoxX;
                    string key = checkBox.Tag.ToString();
                    if (!String.IsNullOrEmpty(key))
                    {
                        string value = checkBox.Checked ? "1" : "0";
                        if (!_oldValue.ContainsKey(key) || !_oldValue[key].Equals(value))
                        {
                            _newValue[key] = value;
                        }
                    }
                }
            }

            foreach (Control c in tabPanelMember.Controls)
            {
                if (c is CheckBoxX)
                {
                    CheckBoxX checkBox = c as CheckBoxX;
                    string key = checkBox.Tag.ToString();
                    if (!String.IsNullOrEmpty(key))
                    {
                        string value = checkBox.Checked ? "1" : "0";
                        if (!_oldValue.ContainsKey(key) || !_oldValue[key].Equals(value))
                        {
                            _newValue[key] = value;
                        }
                    }
                }
            }

            // Besides direct checkboxes, this tab also goes one level into each `GroupPanel`.
            // Every child of a `GroupPanel` is taken as a `CheckBoxX` with a Tag.
            foreach (Control c in tabPanelHand.Controls)
            {
                if (c is CheckBoxX)
                {
                    CheckBoxX checkBox = c as CheckBoxX;
                    string key = checkBox.Tag.ToString();
                    if (!String.IsNullOrEmpty(key))
                    {
                        string value = checkBox.Checked ? "1" : "0";
                        if (!_oldValue.ContainsKey(key) || !_oldValue[key].Equals(value))
                        {
                            _newValue[key] = value;
                        }
                    }
                }
                else if (c is GroupPanel)
                {
                    foreach (object o in c.Controls)
                    {
                        CheckBoxX checkBox = o as CheckBoxX;
                        string key = checkBox.Tag.ToString();
                        if (!String.IsNullOrEmpty(key))
                        {
                            string value = checkBox.Checked ? "1" : "0";
                            if (!_oldValue.ContainsKey(key) || !_oldValue[key].Equals(value))
                            {
                                _newValue[key] = value;
                            }
                        }
                    }
                }
            }

            // Stock tab, handled the same way as the hand tab: direct checkboxes plus one level
            // inside `GroupPanel`s.
            foreach (Control c in tabPanelStock.Controls)
            {
                if (c is CheckBoxX)
                {
                    CheckBoxX checkBox = c as CheckBoxX;
                    string key = checkBox.Tag.ToString();
                    if (!String.IsNullOrEmpty(key))
                    {
                        string value = checkBox.Checked ? "1" : "0";
                        if (!_oldValue.ContainsKey(key) || !_oldValue[key].Equals(value))
                        {
                            _newValue[key] = value;
                        }
                    }
                }
                else if (c is GroupPanel)
                {
                    foreach (object o in c.Controls)
                    {
                        CheckBoxX checkBox = o as CheckBoxX;
                        string key = checkBox.Tag.ToString();
                        if (!String.IsNullOrEmpty(key))
                        {
                            string value = checkBox.Checked ? "1" : "0";
                            if (!_oldValue.ContainsKey(key) || !_oldValue[key].Equals(value))
                            {
                                _newValue[key] = value;
                            }
                        }
                    }
                }
            }

            // ==================================会员操作=====================================================
            POSV.Bean.MemberCardItem memberCard = new POSV.Bean.MemberCardItem();
            // The member-card options are not stored as separate keys but bundled into one object
            // that is saved as JSON under "CashierMemberCard". `Enable` is set to true in every
            // case.
            memberCard.Enable = true;
            //开启插卡会员
            List<POSV.Bean.MemberCardReadType> readerList = new List<POSV.Bean.MemberCardReadType>();
            // Reader types are added in the fixed order `checkBoxX13`, `checkBoxX14`,
            // `checkBoxX15`, so the same checks always give the same list and the same JSON.
            if (checkBoxX13.Checked)
                readerList.Add(POSV.Bean.MemberCardReadType.磁条卡或IC卡);
            if (checkBoxX14.Checked)
                readerList.Add(POSV.Bean.MemberCardReadType.手机号码);
            if (checkBoxX15.Checked)
                readerList.Add(POSV.Bean.MemberCardReadType.电子卡);
            memberCard.ListReader = readerList;

            strValue = "";
            // The prefix text is compared as-is, so an empty box is a valid value and differs from
            // a stored non-empty prefix.
            strValue = cardNoPrefixTextBox.Text;
            if (!_oldValue.ContainsKey("CashierCardNoPrefix") ||
                !_oldValue["CashierCardNoPrefix"].Equals(strValue))
            {
                _newValue["CashierCardNoPrefix"] = strValue;
            }

            List<POSV.Bean.MemberCardType> listType = new List<POSV.Bean.MemberCardType>();
            if (checkBoxX38.Checked)
                listType.Add(POSV.Bean.MemberCardType.Magnetic);
            if (checkBoxX39.Checked)
                listType.Add(POSV.Bean.MemberCardType.Mifare);
            memberCard.ListType = listType;

            List<POSV.Bean.MemberCardFunctions> listMemberCardFunctions = new List<POSV.Bean.MemberCardFunctions>();
            if (checkBoxX27.Checked)
                listMemberCardFunctions.Add(POSV.Bean.MemberCardFunctions.会员价优惠);
            if (checkBoxX30.Checked)
                listMemberCardFunctions.Add(POSV.Bean.MemberCardFunctions.会员积分及兑换);
            if (checkBoxX34.Checked)
                listMemberCardFunctions.Add(POSV.Bean.MemberCardFunctions.会员储值及消费);
            memberCard.Function = listMemberCardFunctions;

            // `PaymentType` is 1 when `checkBoxX28` is checked and 0 otherwise.
            if (checkBoxX28.Checked)
                memberCard.PaymentType = 1;
            else
                memberCard.PaymentType = 0;

            // The change test compares whole JSON strings. The stored value must therefore
            // serialise identically for an unchanged card setup to count as unchanged, and any
            // differing field makes the whole string a new value.
            strValue = Utils.JsonUtils.Serialize(memberCard);
            if (!_oldValue.ContainsKey("CashierMemberCard") ||
                !_oldValue["CashierMemberCard"].Equals(strValue))
            {
                _newValue["CashierMemberCard"] = strValue;
            }

            POSV.AdditionalType additionalType = POSV.AdditionalType.不填充;
            Enum.TryParse(cmbAdditional.SelectedItem.ToString(), out additionalType);
            // The saved text is the enum member's name from `ToString`, not the combo's raw text.
            strValue = additionalType.ToString();
            if (!_oldValue.ContainsKey("CashierAdditional") ||
                !_oldValue["CashierAdditional"].Equals(strValue))
            {
                _newValue["CashierAdditional"] = strValue;
            }

            POSV.ProductOrderType productOrderType = POSV.ProductOrderType.不排序;
            Enum.TryParse(cmbProductOrder.SelectedItem.ToString(), out productOrderType);
            // Saved as the enum name, compared the same way as the other keys.
            strValue = productOrderType.ToString();
            if (!_oldValue.ContainsKey("CashierProductOrder") || !_oldValue["CashierProductOrder"].Equals(strValue))
            {
                _newValue["CashierProductOrder"] = strValue;
            }

            // 构造 保存实体
            foreach (KeyValuePair<string, string> entry in _newValue)
            {
                // Each changed key becomes a row with a freshly generated Id, the fixed group
                // "cashier" and the current tenant's id. For example, two changed keys give two
                // rows with two new Ids.
                POSV.Entity.Config vConfig = new POSV.Entity.Config();
                vConfig.Id = POSV.Utils.IdWorkerUtils.Instance.NextId();
                vConfig.Group = "cashier";
                vConfig.TenantId = POSV.Global.Instance.Authc.TenantId;
                vConfig.Keys = entry.Key;
                vConfig.Values = entry.Value;
                configLst.Add(vConfig);
            }

            return configLst;
        }

        /// <summary>
        /// Writes the rows from `NewChanged` and returns whether that worked, together with the
        /// message text.
        /// </summary>
        public override Tuple<bool, string> SaveChanged(List<POSV.Entity.Config> data)
        {
            bool success = true;
            string msg = "参数更新成功";

            try
            {
                // Holding the global `SyncLock` makes this write wait for, and not overlap, other
                // code that takes the same lock.
                lock (POSV.Global.Instance.SyncLock)
                {
                    using (var db = POSV.Global.Instance.OpenDataBase)
                    {
                        using (var tran = db.GetTransaction())
                        {
                            foreach (var m in data)
                            {
                                db.Save(m);
                            }
                            // `Complete` is reached only after every `Save` has returned. If any
                            // `Save` throws, it is skipped and control goes to the catch.
                            tran.Complete();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                success = false;
                msg = "参数更新异常";
                // The exception is logged and swallowed, so callers learn of the failure only
                // through the returned `Item1` being false.
                LOGGER.Error(e, msg);
            }
            finally
            {
                // Only on success is `_oldValue` brought up to the saved values, so the next
                // `NewChanged` compares against what was written. After a failure `_newValue`
                // keeps its entries.
                if (success)
                {
                    // 更新旧值
                    foreach (POSV.Entity.Config vConfig in data)
                    {
                        string key = vConfig.Keys;
                        string value = vConfig.Values;
                        _oldValue[key] = value;
                    }
                    // Cleared after the copy, since every pending change is now part of
                    // `_oldValue`.
                    _newValue.Clear();

                    // Reloads the "cashier" config group held by `Global`, so other code reading
                    // it sees the values just saved.
                    UpdateCashierUi();
                }
            }
            return new Tuple<bool, string>(success, msg);
        }

        private void UpdateCashierUi()
        {
            // Only the "cashier" group is asked to reload.
            POSV.Global.Instance.ReloadConfig("cashier");
        }

        private void OnSelectedTabChanged(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs e)
        {

        }

        private void OnSelectedTabChanging(object sender, DevComponents.DotNetBar.SuperTabStripSelectedTabChangingEventArgs e)
        {
            DevComponents.DotNetBar.BaseItem oldTabItem = e.OldValue;
        }

        /// <summary>
        /// The OK button collects the changes, saves them and reports the result, using this
        /// control's Tag as the name shown in the message.
        /// </summary>
        private void OnButtonOKClick(object sender, EventArgs e)
        {
            List<POSV.Entity.Config> data = NewChanged();
            // With nothing changed, no save, no dialog and no message takes place.
            if (data != null && data.Count > 0)
            {
                var m = SaveChanged(data);
                if (m.Item1)
                {
                    // The control's Tag must be non-null here, since it is turned into text for
                    // the dialog.
                    string message = "[" + this.Tag.ToString() + "]的参数修改成功";
                    POSV.DialogForm form = new POSV.DialogForm("参数更新成功", message, MessageBoxIcon.Information, MessageBoxButtons.OK);
                    form.ShowDialog();
                }
                else
                {
                    string message = "[" + this.Tag.ToString() + "]的参数修改失败";
                    POSV.DialogForm form = new POSV.DialogForm("参数更新失败", message, MessageBoxIcon.Error, MessageBoxButtons.OK);
                    form.ShowDialog();
                }

                // 发送消息变更
                if (data.Exists(x => x.Keys == "EnableStudyMode"))
                {
                    MsgEvent.Send("studyMode:changed", null, null);
                }
            }
        }

        private void OnCardEnableChecked(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing goes through `SettingsForm.FormClose`, and only when this control sits inside a
        /// `SettingsForm`; in any other host nothing happens.
        /// </summary>
        private void OnButtonCloseClick(object sender, EventArgs e)
        {
            Form form = this.FindForm();
            if (form != null && form is POSV.SettingsForm)
            {
                (form as POSV.SettingsForm).FormClose();
            }
        }

        private void OnBtnCustomClick(object sender, EventArgs e) 
        {
            // The sender is expected to be the `NumericTextBox` whose button was pressed; the
            // on-screen keyboard is opened for that box with this control as owner.
            NumericTextBox element = sender as NumericTextBox;
            POSV.NumericKeyboard.ShowKeyboard(this, element);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only on an explicit dispose and only
            // when it was created, then lets the base class dispose the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
