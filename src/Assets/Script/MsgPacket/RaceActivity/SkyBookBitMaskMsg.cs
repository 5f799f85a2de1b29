/*
 * Selects the sky-book sub-message and fixes its type to RequestData at construction.
 * SkyBookValAwardMsg uses the same sub-message with type Award.
 */
namespace MsgPacket
{
    using static Proto;
    using System;

    internal class SkyBookBitMaskMsg : Base
    {
        private IntPtr indexPtr;

        public SkyBookBitMaskMsg() : base(0x30)
        {
            this.indexPtr = Proto.C2SActivity.get_sky_book(this.Ptr);
            Proto.C2SActivity.SkyBook.set_type(this.indexPtr, Proto.C2SActivity.SkyBook.Type.RequestData);
        }
    }
}
