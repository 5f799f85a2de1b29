/*
 * Defines one request class per horse action, each deriving from HorseMessage. Each constructor
 * first writes a sub-id into the message behind Ptr and then asks Proto.C2SHorse for the matching
 * sub-message, keeping that pointer in the inherited subPtr_. The ids used are TrainHorseRquest 2,
 * AmountTrainHorseRquest 3, TrainHorseAdvanceRequest 4, TrainHorseEquipRequest 5,
 * LaunchHorseRquest 9, DismountHorseRequest 10 and AmountManyTrainHorseRquest 11.
 * TrainHorseEquipRequest is the one class here that fills a field.
 */
namespace MsgPacket
{
    internal class AmountManyTrainHorseRquest : HorseMessage
    {
        public AmountManyTrainHorseRquest()
        {
            Proto.C2SHorse.set_subid(this.Ptr, 11);
            this.subPtr_ = Proto.C2SHorse.get_many_amount_train_request(this.Ptr);
        }
    }

    internal class AmountTrainHorseRquest : HorseMessage
    {
        public AmountTrainHorseRquest()
        {
            Proto.C2SHorse.set_subid(this.Ptr, 3);
            this.subPtr_ = Proto.C2SHorse.get_amount_train_request(this.Ptr);
        }
    }

    internal class DismountHorseRequest : HorseMessage
    {
        public DismountHorseRequest()
        {
            Proto.C2SHorse.set_subid(this.Ptr, 10);
            this.subPtr_ = Proto.C2SHorse.get_dismount_horse(this.Ptr);
        }
    }

    internal class LaunchHorseRquest : HorseMessage
    {
        public LaunchHorseRquest()
        {
            Proto.C2SHorse.set_subid(this.Ptr, 9);
            this.subPtr_ = Proto.C2SHorse.get_launch_horse(this.Ptr);
        }
    }

    internal class TrainHorseAdvanceRequest : HorseMessage
    {
        public TrainHorseAdvanceRequest()
        {
            Proto.C2SHorse.set_subid(this.Ptr, 4);
            this.subPtr_ = Proto.C2SHorse.get_advance_request(this.Ptr);
        }
    }

    internal class TrainHorseEquipRequest : HorseMessage
    {
        public TrainHorseEquipRequest(int equipIndex)
        {
            Proto.C2SHorse.set_subid(this.Ptr, 5);
            this.subPtr_ = Proto.C2SHorse.get_equip_request(this.Ptr);
            // The equip id is written into the sub-message, so this line needs subPtr_ to be
            // assigned first, on the line above.
            Proto.C2SHorse.EquipEnchanceRequest.set_equip_id(this.subPtr_, equipIndex);
        }
    }

    internal class TrainHorseRquest : HorseMessage
    {
        public TrainHorseRquest()
        {
            Proto.C2SHorse.set_subid(this.Ptr, 2);
            this.subPtr_ = Proto.C2SHorse.get_train_request(this.Ptr);
        }
    }
}
