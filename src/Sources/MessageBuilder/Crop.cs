/*
 * Builds farm packets. FarmMessage fixes the GAME_FARM type and a shared subPtr_ field. Each
 * subclass constructor selects its own request and fills every field from its arguments, so these
 * objects need no setter calls after construction.
 */
using System;
using PacketType = Proto.PacketType;
using static Proto;

namespace MsgPacket
{
    class FarmMessage : Base
    {
        protected IntPtr subPtr_;
        public FarmMessage()
            : base((int)Proto.PacketType.GAME_FARM)
        {}
    }

    class PlantRequest : FarmMessage
    {
		public PlantRequest(int landIndex, int cropId)
			: base()
        {
			subPtr_ = Proto.Farm.get_plant_request(Ptr);
			Proto.Farm.PlantVegetablesRequest.set_farm_land_index(subPtr_, landIndex);
			Proto.Farm.PlantVegetablesRequest.set_crop_id(subPtr_, cropId);
        }		
    }

    class SpeedRequest : FarmMessage
    {
		public SpeedRequest(int landIndex)
			: base()
        {
			subPtr_ = Proto.Farm.get_speed_request(Ptr);
			Proto.Farm.SpeedGrowRequest.set_farm_land_index(subPtr_, landIndex);
        }		
    }

    class HarvestRequest : FarmMessage
    {
		public HarvestRequest(int landIndex)
			: base()
        {
			subPtr_ = Proto.Farm.get_harvest_request(Ptr);
			Proto.Farm.HarvestVegetablesRequest.set_farm_land_index(subPtr_, landIndex);
        }		
    }
}
