using System;
using static Proto;

#if !UNITY
using GComRef = Proto.GComRef;
using GAtom = Proto.GAtom;
#endif

namespace MsgPacket
{
    class Stars : Base
    {
        protected IntPtr subPtr_;

        public Stars()
            : base(23)
        {
        }  
    }

    class StarSoul : Stars
    {
        public StarSoul()
        {
            subPtr_ = C2SStars.get_soul_request(Ptr);
        }
        
        public void SetStarPos(int index)
        {
            C2SStars.StarsSoulUpRequest.set_star_pos(subPtr_, index);
        }

        public void SetItemIndex(int[] indexs)
        {
            for (int i = 0; i < indexs.Length; i++)
            {
                C2SStars.StarsSoulUpRequest.add_item_pos(subPtr_, indexs[i]);
            }
        }
    }

    class OneClickStarSoul : Stars
    {
        public OneClickStarSoul()
        {
            subPtr_ = C2SStars.get_one_click_soul_request(Ptr);
        }
        public void SetStarPos(int index)
        {
            C2SStars.OneClickStarsSoulUpRequest.set_star_pos(subPtr_, index);
        }
    }
}
