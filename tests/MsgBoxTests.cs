/*
 * Checks that the three MsgBox methods show the expected caption (提示 or 确认), icon and button set,
 * and return the button that was clicked. Parallel test runs are disabled for the whole assembly.
 * Dialog.Answer clicks whichever form opened last, and Logger.LogPath is shared static state.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrabeNix.Messenger.Tests
{
    public class MsgBoxTests
    {
        [Fact]
        public void ShowMessage_OpensInformationDialog()
        {
            Assert.Equal("提示|保存完成|Information|OK", Dialog.Answer("OK", () => MsgBox.ShowMessage("保存完成")));
        }

        [Fact]
        public void ShowQuestion_ReturnsTheButtonClicked()
        {
            // Starting at None means a later No result can only come from the clicked button.
            DialogResult _result = DialogResult.None;

            Assert.Equal("确认|删除吗？|Question|Yes No", Dialog.Answer("No", () => _result = MsgBox.ShowQuestion("删除吗？")));
            Assert.Equal(DialogResult.No, _result);
        }

        [Fact]
        public void ShowQuestionCancel_ReturnsCancelWhenClicked()
        {
            DialogResult _result = DialogResult.None;

            // The Cancel button exists only in this variant, as the "Yes No Cancel" label list
            // shows.
            Assert.Equal("确认|保存更改？|Question|Yes No Cancel", Dialog.Answer("Cancel", () => _result = MsgBox.ShowQuestionCancel("保存更改？")));
            Assert.Equal(DialogResult.Cancel, _result);
        }
    }
}
