using System;
using static Proto;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class LoginToServer : LoginBase
    {
        IntPtr appObj_ = IntPtr.Zero;
        public LoginToServer()
        {
            subPtr_ = Login.get_login(Ptr);
            appObj_ = Login.AccountLogin.get_appinfo(subPtr_);
        }

        public void SetAccount(string account)
        {
            Login.AccountLogin.set_account(subPtr_, account);
        }
        public void SetPassword(string psw)
        {
            Login.AccountLogin.set_pasw(subPtr_, psw);
        }
        public void SetExtParams(string s)
        {
            Login.AccountLogin.set_extend(subPtr_, s);
        }

        public void SetClientVersion(int main, int sub, int re, int build)
        {
            Login.AccountLogin.set_major(subPtr_, main);
            Login.AccountLogin.set_minor(subPtr_, sub);
            Login.AccountLogin.set_revision(subPtr_, re);
            Login.AccountLogin.set_build(subPtr_, build);
        }

        public void SetNickName(string nickname)
        {
            Login.AccountLogin.set_nickname(subPtr_, nickname);
        }

        public void SetToken(params string[] token)
        {
            for (int i = 0; i < token.Length; i++)
            {
                Login.AccountLogin.add_token(subPtr_, token[i]);
            }
        }        
        //--------app----------//
        public void SetAppKey(string appkey)
        {
            AppInfo.set_appkey(appObj_, appkey);
        }
        
        public void SetIMEI(string imei)
        {
            AppInfo.set_imei(appObj_, imei);
        }
        public void SetOS(string os)
        {
            AppInfo.set_os(appObj_, os);
        }
        public void SetOSVersion(string osversion)
        {
            AppInfo.set_os_version(appObj_, osversion);
        }
        public void SetBrand(string brand)
        {
            AppInfo.set_brand(appObj_, brand);
        }
        public void SetProduct(string product)
        {
            AppInfo.set_product(appObj_, product);
        }
        public void SetCpu(string cpu)
        {
            AppInfo.set_cpu(appObj_, cpu);
        }
        public void SetResolution(string resolution)
        {
            AppInfo.set_resolution(appObj_, resolution);
        }
        public void SetMemory(string memory)
        {
            AppInfo.set_memory(appObj_, memory);
        }
        public void SetIMSI(string imsi)
        {
            AppInfo.set_imsi(appObj_, imsi);
        }
        public void SetCarrier(string carrier)
        {
            AppInfo.set_carrier(appObj_, carrier);
        }
        public void SetNetwork(string network)
        {
            AppInfo.set_network(appObj_, network);
        }
        public void SetAdId(string adid)
        {
            AppInfo.set_adid(appObj_, adid);
        }
        public void SetPayChannel(ChargeChannel payChannel)
        {
            AppInfo.set_charge_channel(appObj_, payChannel.ToString());
        }
    }

    class ReloginToServer : LoginBase
    {
        public ReloginToServer()
        {
            subPtr_ = Login.get_relogin(Ptr);
        }
        public void SetNetId(int netid)
        {
            Login.ReLogin.set_netid(subPtr_, netid);
        }
        public void SetAccount(string account)
        {
            Login.ReLogin.set_account(subPtr_, account);
        }
        public void SetPlayerSN(int psn)
        {
            Login.ReLogin.set_psn(subPtr_, psn);
        }
    }

    class LoginToCrossServer : LoginBase
    {
        IntPtr appObj_ = IntPtr.Zero;
        public LoginToCrossServer()
        {
            subPtr_ = Login.get_cross_login(Ptr);
            appObj_ = Login.CrossLogin.get_appinfo(subPtr_);
        }
        public void SetAccount(string account)
        {
            Login.CrossLogin.set_account(subPtr_, account);
        }
        public void SetPlayerSN(int player_sn)
        {
            Login.CrossLogin.set_player_sn(subPtr_, player_sn);
        }
        public void SetValidateKey(string key)
        {
            Login.CrossLogin.set_key(subPtr_, key);
        }
        public void SetAppKey(string appkey)
        {
            AppInfo.set_appkey(appObj_, appkey);
        }
        public void SetIMEI(string imei)
        {
            AppInfo.set_imei(appObj_, imei);
        }
        public void SetOS(string os)
        {
            AppInfo.set_os(appObj_, os);
        }
        public void SetOSVersion(string osversion)
        {
            AppInfo.set_os_version(appObj_, osversion);
        }
        public void SetBrand(string brand)
        {
            AppInfo.set_brand(appObj_, brand);
        }
        public void SetProduct(string product)
        {
            AppInfo.set_product(appObj_, product);
        }
        public void SetCpu(string cpu)
        {
            AppInfo.set_cpu(appObj_, cpu);
        }
        public void SetResolution(string resolution)
        {
            AppInfo.set_resolution(appObj_, resolution);
        }
        public void SetMemory(string memory)
        {
            AppInfo.set_memory(appObj_, memory);
        }
        public void SetIMSI(string imsi)
        {
            AppInfo.set_imsi(appObj_, imsi);
        }
        public void SetCarrier(string carrier)
        {
            AppInfo.set_carrier(appObj_, carrier);
        }
        public void SetNetwork(string network)
        {
            AppInfo.set_network(appObj_, network);
        }
        public void SetAdId(string adid)
        {
            AppInfo.set_adid(appObj_, adid);
        }
        public void SetPayChannel(ChargeChannel payChannel)
        {
            AppInfo.set_charge_channel(appObj_, payChannel.ToString());
        }
    }

    class EnterCross : Base
    {
        IntPtr subptr_;

        public EnterCross() : base(48)
        {
            subptr_ = C2SActivity.get_cross_enter(Ptr);
        }

        public void SetId(int id)
        {
            C2SActivity.CrossEnter.set_id(subptr_, id);
        }
    }

    class CreateRole : LoginBase
    {
        public CreateRole()
        {
            subPtr_ = Login.get_create(Ptr);
        }
        public void SetName(string name)
        {
            Login.CreateRole.set_name(subPtr_, name);
        }
        public void SetOccupation(int occupation)
        {
            Login.CreateRole.set_occupation(subPtr_, occupation);
        }
        public void SetCamp(int camp)
        {
            Login.CreateRole.set_camp(subPtr_, camp);
        }
    }

    class DeleteRole : LoginBase
    {
        public DeleteRole()
        {
            subPtr_ = Login.get_remove(Ptr);
        }
        public void SetRoleSn(int sn)
        {
            Login.Role.set_sn(subPtr_, sn);
        }
    }

    class RestoreRole : LoginBase
    {
        public RestoreRole()
        {
            subPtr_ = Login.get_restore(Ptr);
        }
        public void SetRoleSn(int sn)
        {
            Login.Role.set_sn(subPtr_, sn);
        }
    }

    class SelectRole : LoginBase
    {
        public SelectRole()
        {
            subPtr_ = Login.get_select(Ptr);
        }
        public void SetRoleSn(int sn)
        {
            Login.Role.set_sn(subPtr_, sn);
        }
    }

    class ReturnToRoleSelect : LoginBase
    {
        public ReturnToRoleSelect()
        {
            subPtr_ = Login.get_list(Ptr);
        }
        public void SetPlayerSn(int sn)
        {
            Login.Role.set_sn(subPtr_, sn);
        }
    }

    class RemoveRoleList : LoginBase
    {
        public RemoveRoleList()
        {
            subPtr_ = Login.get_remove_list(Ptr);
        }
        public void AddRole(int player_sn)
        {
            Login.RoleList.add_sn(subPtr_, player_sn);
        }
    }
}
