/*
 * Exercises the wizard's controls on the shared UI thread: DictionaryView rows, ProgressForm
 * position and modal runs, the integer field validators and the message boxes. Any box opened here
 * is closed by the shared UI timer and comes back from TakeBoxes as its caption and detail text.
 * So a test clears that list first, then checks what was shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Briraria.Delo.WinWizard.Controls;
using Briraria.Delo.WinWizard.Dlg;
using Briraria.Delo.WinWizard.Exceptions;
using Briraria.Delo.WinWizard.Helpers;
using Briraria.Delo.WinWizard.Types;
using Xunit;

namespace Tests.WinWizard
{
    /// <summary>
    /// Joins the collection that runs wizard tests one at a time on the single UI thread.
    /// </summary>
    [Collection("WinWizard")]
    public class ControlsTests
    {
        [Fact]
        public void DictionaryView_AddSelectRemove_RecoloursAndRaisesEvents()
        {
            Ui.Run(() =>
            {
                using (var form = new Form())
                {
                    var dv = new DictionaryView { Parent = form };
                    form.Show();
                    // Each Add returns the new row, and the default colours alternate 2, 1, 2 by
                    // position.
                    var rows = new[] { "a", "b", "c" }.Select(t => dv.Add(t, new Dictionary<string, string> { { "Ключ", t } })).ToArray();
                    Assert.Equal(new[] { 2, 1, 2 }, rows.Select(r => (int)r.DefaultColor));
                    int changed = 0, doubled = 0;
                    dv.SelectionChanged += (s, e) => changed++;
                    dv.RowDoubleClick += (s, e) => { doubled++; Assert.Same(rows[2], s); };
                    dv.Select(rows[1]);
                    Assert.Same(rows[1], dv.SelectedRow);
                    Assert.True(changed > 0);
                    // The protected click handlers are called by reflection; a double click
                    // selects the row and raises RowDoubleClick with the row as sender.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows[2], new object[] { EventArgs.Empty });
                    Assert.Equal(1, doubled);
                    Assert.Same(rows[2], dv.SelectedRow);
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rows[1], new object[] { EventArgs.Empty });
                    Assert.Same(rows[1], dv.SelectedRow);

                    // Removing the first row recolours the rest by their new positions and moves
                    // the next row up to the top.
                    dv.Remove(rows[0]);
                    Assert.Equal(new[] { 2, 1 }, dv.Rows.Select(r => (int)r.DefaultColor));
                    Assert.Equal(0, rows[1].Top);
                    dv.Remove(rows[1]);
                    // Removing the selected row takes it out of the selection.
                    Assert.NotSame(rows[1], dv.SelectedRow);

                    // Under puts the value label below the key label at the same left edge; Right
                    // puts it after the key.
                    dv.ValuePosition = ValuePosition.Under;
                    Label key = (Label)rows[2].Controls[1], value = (Label)rows[2].Controls[2];
                    Assert.Equal(key.Left, value.Left);
                    Assert.True(value.Top >= key.Bottom);
                    dv.ValuePosition = ValuePosition.Right;
                    Assert.True(value.Left > key.Right);
                }
            });
        }

        [Fact]
        public void ProgressForm_ClampsPosition_CloseOnlyCancels_ModalEndsWithCallback()
        {
            Ui.Run(() =>
            {
                using (var pf = new ProgressForm())
                {
                    pf.Min = 10; pf.Max = 20;
                    // Position is clamped to the Min..Max range, so 150 reads back as 20 and -5
                    // reads back as 10.
                    pf.Position = 150;
                    Assert.Equal(20, pf.Position);
                    pf.Position = -5;
                    Assert.Equal(10, pf.Position);
                    pf.StartProgress();
                    Assert.True(pf.Visible);
                    Assert.False(pf.Canceled);
                    // Closing during a modeless run only sets Canceled; the form stays visible
                    // until StopProgress, which also moves the position to Max.
                    pf.Close();
                    Assert.True(pf.Canceled);
                    Assert.True(pf.Visible);
                    pf.StopProgress();
                    Assert.False(pf.Visible);
                    Assert.Equal(20, pf.Position);

                    // A callback that ends at once must still end the modal run.
                    pf.StartModalProgress(s => pf.Complite(CompliteType.Failed));
                    Assert.Equal(CompliteType.Failed, pf.ProgressResult);
                    // A modal run that completes without a close is not marked canceled.
                    Assert.False(pf.Canceled);
                }
                using (var pf = new ProgressForm())
                {
                    // The callback sleeps, so completion arrives while the modal loop is already
                    // running.
                    pf.StartModalProgress(s => { Thread.Sleep(300); pf.SetPosition(15); pf.Complite(CompliteType.Success); });
                    Assert.Equal(CompliteType.Success, pf.ProgressResult);
                    // after a modal run, a modeless one still only cancels on close
                    pf.StartProgress();
                    pf.Close();
                    Assert.True(pf.Canceled);
                    Assert.True(pf.Visible);
                    pf.StopProgress();
                }
                // A first modal run whose callback ends at once ends too.
                using (var pf = new ProgressForm())
                {
                    pf.StartModalProgress(s => pf.Complite(CompliteType.Canceled));
                    Assert.Equal(CompliteType.Canceled, pf.ProgressResult);
                }
            });
        }

        [Fact]
        public void ControlValidateHelper_IntLimitsAndMessages()
        {
            ControlValidateHelper.ValidateIntField("Порт", "80", 1, 100);
            Assert.Equal("Не задано поле 'Порт'", Assert.Throws<ValidateException>(() => ControlValidateHelper.ValidateIntField("Порт", "", 1, 100)).Message);
            Assert.Equal("Поле 'Порт' содержит недопустимые символы", Assert.Throws<ValidateException>(() => ControlValidateHelper.ValidateIntField("Порт", "-1", 1, 100)).Message);
            Assert.Equal("Поле 'Порт' должно быть в пределах от 1 до 100", Assert.Throws<ValidateException>(() => ControlValidateHelper.ValidateIntField("Порт", "101", 1, 100)).Message);
            // A number too big for int is refused too, rather than overflowing.
            Assert.Throws<ValidateException>(() => ControlValidateHelper.ValidateIntField("Порт", "99999999999", 1, 100));

            Ui.TakeBoxes();
            // CheckIntField shows a box and returns false where ValidateIntField would throw;
            // CheckField passes a non-empty text without a box, so one box is shown in all.
            Assert.False(Ui.Run(() => ControlValidateHelper.CheckIntField("Порт", "0", 1, 100)));
            Assert.True(Ui.Run(() => ControlValidateHelper.CheckField("Порт", "x")));
            Assert.Single(Ui.TakeBoxes());
        }

        [Fact]
        public void Boxes_ThroughProgressAndHelper_AdditionalMessageShowsDetails()
        {
            Ui.TakeBoxes();
            Ui.Run(() =>
            {
                using (var pf = new ProgressForm())
                {
                    pf.ShowWarning("Предупреждение", "текст");
                    // The timer closes the question box, so the answer is no.
                    Assert.False(pf.ShowQuestion("Вопрос", "текст"));
                    pf.ShowAdditionalMessage("Подробно", "текст", "детали ошибки");
                }
                MessageBoxHelper.ShowTopAdditionalMessage("Сверху", "текст", "ещё детали");
            });
            // Only the additional-message boxes carry details in a text box; plain ones record an
            // empty part after the bar.
            Assert.Equal(new[] { "Предупреждение|", "Вопрос|", "Подробно|детали ошибки", "Сверху|ещё детали" }, Ui.TakeBoxes());
        }
    }
}
