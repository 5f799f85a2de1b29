/*
 * Runs bag interactions end to end inside BagWorld. Items are bought from the store by index, then
 * used from a bag cell by double click or through the item tip. Confirm types a name into a rename
 * view, the player rename card by default, and presses confirm. A taken name must leave both the
 * name and the card unchanged, while a free name is applied and uses up the card. Other tests
 * cover the guild card, the blueprint's compose button, an unusable item's tip and role creation
 * with a taken name.
 */
using Tests.Growth;
using Xunit;

namespace Tests.Items
{
    // 背包里用来开界面的物品：改名卡 (Item.txt 21401, IK3 32) 双击打开改名界面，已有的名字 (账号上的、一直在线的) 被拒绝，
    // 卡留着，没人用的名字改名、用掉卡 (建角色同样不能用一直在线的角色的名字)；帮会改名卡 (IK3 33)；神装图纸 (IK3 71)
    public class BagItemTests
    {
        /// <summary>
        /// Sets the name field directly and sends OnConfirm, as the confirm button would. The
        /// optional view lets the guild rename view go through the same path.
        /// </summary>
        static void Confirm(string name, RenameCardCommon view = null)
        {
            view = view ?? PlayerRenameCardView.instance;
            view.NewName.text = name;
            view.SendMessage("OnConfirm");
        }

        [Fact]
        public void TheCardUsedInTheBagRenamesTheRoleOnlyToAFreeName()
        {
            using (new BagWorld())
            {
                MainPlayer.Instance.BuyStoreItem(4);
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.BagGetAvailableCount(21401) == 1));
                // Cell 8 of ItemIcons holds the bought card in this setup; double clicking it must
                // open the player rename view.
                BagWorld.Cell(MainPlayerUI.OpenBagUI(), "ItemIcons", 8).SendMessage("OnDoubleClick");
                Assert.NotNull(PlayerRenameCardView.instance);

                // Both names are sent in turn. Neither renames: the name stays 赵云 and the card
                // count stays 1.
                Confirm("貂蝉");
                Confirm("赵云");
                BagWorld.Frames(() => false, 20);
                Assert.Equal("赵云", MainPlayer.Instance.Name);
                Assert.Equal(1, MainPlayer.Instance.BagGetAvailableCount(21401));

                Confirm("子龙");
                // A free name is applied and takes the card in the same reply.
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.Name == "子龙" && MainPlayer.Instance.BagGetAvailableCount(21401) == 0));
            }
        }

        // 帮会改名卡 (Item.txt 21402, IK3 33)：帮主在物品提示里用它，改帮会名；别的帮会的名字 (貂蝉的凤仪阁) 被拒绝
        [Fact]
        public void TheGuildCardRenamesTheLeadersGuildOnlyToAFreeName()
        {
            using (new BagWorld())
            {
                // The tip prefab needs its script registered before the bag click can show it.
                UnityEngine.StandIn.EngineLoop.RegisterPrefabScript("ItemTip", "ItemTipUI");
                // Creating the guild makes the player its leader; store entry 5 gives the guild
                // card.
                MainPlayer.Instance.CreateGroup("龙骧营", "");
                MainPlayer.Instance.BuyStoreItem(5);
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.GroupName == "龙骧营" && MainPlayer.Instance.BagGetAvailableCount(21402) == 1));
                BagWorld.Cell(MainPlayerUI.OpenBagUI(), "ItemIcons", 8).SendMessage("OnClick");
                UnityEngine.Object.FindObjectOfType<ItemTipUI>().SendMessage("OnUseItemBtnClick");

                // 凤仪阁 already belongs to another guild, so the guild keeps its name after 20
                // rounds.
                Confirm("凤仪阁", GroupRenameCardView.instance);
                BagWorld.Frames(() => false, 20);
                Assert.Equal("龙骧营", MainPlayer.Instance.GroupName);
                Confirm("飞虎营", GroupRenameCardView.instance);
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.GroupName == "飞虎营" && MainPlayer.Instance.BagGetAvailableCount(21402) == 0));
            }
        }

        // 帮会改名界面开着时身边出现的别的角色 (带着他的帮会)：不算改名成功，界面不关
        [Fact]
        public void AnotherRolesGuildLeavesTheGuildRenameOpen()
        {
            using (new BagWorld())
            {
                GroupRenameCardView.OpenGroupRenameCardView();
                // Another role's guild appearance with a guild name is synced while the view is
                // open. The view must stay active, because that sync is not a rename of this
                // guild.
                ClientRole other = new ClientRole { Sn = MainPlayer.Instance.Sn + 1 };
                System.IntPtr appear = Proto.GroupAppear.Create();
                Proto.GroupAppear.set_group_sn(appear, 7);
                Proto.GroupAppear.set_group_name(appear, "凤仪阁");
                other.SyncGroupInfo(appear);
                // The GroupAppear handle is freed right after the sync has read it.
                Proto.GroupAppear.Free(appear);
                Assert.True(GroupRenameCardView.instance.gameObject.activeSelf);
            }
        }

        // 神装图纸 (Item.txt 21403, IK3 71)：物品提示的合成按钮打开装备合成界面
        [Fact]
        public void TheBlueprintsTipOpensTheEquipmentCompose()
        {
            using (new BagWorld())
            {
                // Both the tip and the compose window need their scripts before they can be found
                // by type.
                foreach (var (prefab, script) in new[] { ("ItemTip", "ItemTipUI"), ("EquipCompose", "EquipComposeUI") })
                    UnityEngine.StandIn.EngineLoop.RegisterPrefabScript(prefab, script);
                MainPlayer.Instance.BuyStoreItem(6);
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.BagGetAvailableCount(21403) == 1));
                BagWorld.Cell(MainPlayerUI.OpenBagUI(), "ItemIcons", 8).SendMessage("OnClick");
                UnityEngine.Object.FindObjectOfType<ItemTipUI>().SendMessage("OnBagCompoundClick");
                Assert.True(UnityEngine.Object.FindObjectOfType<EquipComposeUI>().gameObject.activeInHierarchy);
            }
        }

        // 号令绢帛 (Item.txt 20006, CanUse 0)：物品提示没有“使用”按钮
        [Fact]
        public void AnUnusableItemsTipHasNoUseButton()
        {
            using (new BagWorld())
            {
                UnityEngine.StandIn.EngineLoop.RegisterPrefabScript("ItemTip", "ItemTipUI");
                MainPlayer.Instance.BuyStoreItem(2);
                Assert.True(BagWorld.Frames(() => MainPlayer.Instance.BagGetAvailableCount(20006) == 1));
                BagWorld.Cell(MainPlayerUI.OpenBagUI(), "ItemIcons", 8).SendMessage("OnClick");
                ItemTipUI tip = UnityEngine.Object.FindObjectOfType<ItemTipUI>();
                Assert.Equal("号令绢帛", tip.Name.text);
                // The item's CanUse of 0 hides the use button.
                Assert.False(tip.UseBtn.activeSelf);
            }
        }

        [Fact]
        public void ANameTheStandInKeepsOnlineCannotBeGivenToANewRole()
        {
            using (new BagWorld())
            {
                // result starts at -1, so the wait ends only when CreateResult fires. The handler
                // is removed afterwards so later creations do not write into this local.
                int result = -1;
                System.Action<int> got = r => result = r;
                GameLogin.CreateResult += got;
                Assert.True(GameLogin.CreateRole("貂蝉", 0));
                BagWorld.Frames(() => result >= 0);
                GameLogin.CreateResult -= got;
                Assert.Equal((int)RoleCreateResult.SameName, result);
            }
        }
    }
}
