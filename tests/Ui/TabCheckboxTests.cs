/*
 * Tests UITabCheckbox radio behaviour with tabs built by hand under one root. AddTab creates an
 * unchecked tab, points its radio root at the shared parent and its event receiver at a
 * TabReceiver, and gives it one page object. TabReceiver vetoes a selection through Cancel while
 * refuse is set, and records each selected tab name. The first test selects tabs through
 * TabButtonGroup.selectedTabName; the second selects them by clicks, with and without a veto.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

namespace Tests.Ui
{
    // 选项卡：TabButtonGroup按名字选中一个UITabCheckbox，同组其他选项卡取消，关联的页面跟着显示/隐藏；选中前的回调可以取消
    public class TabCheckboxTests
    {
        /// <summary>
        /// Both handlers are private and are reached by message name from the checkbox, which
        /// passes itself as the argument.
        /// </summary>
        public class TabReceiver : MonoBehaviour
        {
            public bool refuse;
            public List<string> selected = new List<string>();

            void OnBeforeSelectedCheckBox(UITabCheckbox cb)
            {
                cb.Cancel = refuse;
            }

            void OnAfterSelectedCheckBox(UITabCheckbox cb)
            {
                selected.Add(cb.tabName);
            }
        }

        static UITabCheckbox AddTab(GameObject root, string name, GameObject receiver)
        {
            GameObject go = new GameObject(name);
            go.transform.parent = root.transform;
            UITabCheckbox cb = go.AddComponent<UITabCheckbox>();
            cb.tabName = name;
            cb.startsChecked = false;
            // Sharing one radioButtonRoot is what makes checking one tab uncheck its siblings and
            // hide their pages.
            cb.radioButtonRoot = root.transform;
            cb.eventReceiver = receiver;
            cb.gameObjectList.Add(new GameObject(name + "Page"));
            return cb;
        }

        [Fact]
        public void SelectingATabByNameChecksOnlyThatTabAndShowsItsPage()
        {
            GameObject root = new GameObject("Tabs");
            TabButtonGroup group = root.AddComponent<TabButtonGroup>();
            TabReceiver receiver = new GameObject("Receiver").AddComponent<TabReceiver>();
            UITabCheckbox all = AddTab(root, "all", receiver.gameObject);
            UITabCheckbox equip = AddTab(root, "equip", receiver.gameObject);
            // One step lets the new tabs run their start-up, so startsChecked false leaves both
            // tabs unchecked and their pages hidden.
            EngineLoop.Step();
            Assert.False(all.isChecked || equip.isChecked);
            Assert.False(all.gameObjectList[0].activeSelf);

            group.selectedTabName = "equip";
            Assert.True(equip.isChecked);
            Assert.True(equip.gameObjectList[0].activeSelf);
            Assert.Equal("equip", group.selectedTabName);

            group.selectedTabName = "all";
            Assert.True(all.isChecked);
            Assert.False(equip.isChecked);
            Assert.True(all.gameObjectList[0].activeSelf);
            Assert.False(equip.gameObjectList[0].activeSelf);
            Assert.Equal(new[] { "equip", "all" }, receiver.selected);

            // 点击已选中的单选项卡不会取消它
            all.gameObject.SendMessage("OnClick");
            Assert.True(all.isChecked);
        }

        [Fact]
        public void TheBeforeSelectCallbackCanRefuseTheChange()
        {
            GameObject root = new GameObject("Tabs");
            TabReceiver receiver = new GameObject("Receiver").AddComponent<TabReceiver>();
            UITabCheckbox all = AddTab(root, "all", receiver.gameObject);
            UITabCheckbox equip = AddTab(root, "equip", receiver.gameObject);
            EngineLoop.Step();
            // This test has no TabButtonGroup; all is checked directly, so the clicks on equip
            // test only the veto path.
            all.isChecked = true;

            receiver.refuse = true;
            equip.gameObject.SendMessage("OnClick");
            Assert.False(equip.isChecked);
            Assert.True(all.isChecked);
            // After a refused click Cancel is back to false, so the next click without refusal is
            // not blocked by a leftover veto.
            Assert.False(equip.Cancel);

            receiver.refuse = false;
            equip.gameObject.SendMessage("OnClick");
            Assert.True(equip.isChecked);
            Assert.False(all.isChecked);
        }
    }
}
