/*
 * Animates a quality highlight sprite over an icon by cycling four sprite names every 8 physics
 * ticks. SetQuality stores the quality and enables the sprite only for qualities of 3 and above,
 * and FixedUpdate reads that stored value.
 */
using UnityEngine;

public class QualityIconEffect : MonoBehaviour
{
    //紫色动画
    static string[] PurplepQualitySprites = { "texiao_a1","texiao_a2","texiao_a3","texiao_a4" };
    //金色动画
    static string[] YellowQualitySprites = { "texiao_b1", "texiao_b2", "texiao_b3", "texiao_b4" };
    //橙色动画
    static string[] PYellowQualitySprites = { "texiao_c1", "texiao_c2", "texiao_c3", "texiao_c4" };
    public UISprite Icon;
    private int quality;
    private int lastTick_ = 0;
    private int frame = 0;
    //设置图片
    public void SetQuality(int quality)
    {
        // Below 3 the sprite is disabled, and FixedUpdate returns without animating.
        if (quality < 3 && Icon.enabled)
        {
            Icon.enabled = false;
        }
        else if (quality >= 3 && !Icon.enabled)
        {
            Icon.enabled = true;
        }
        this.quality = quality;
    }

    void FixedUpdate()
    {
        if (quality < 3)
            return;

        ++lastTick_;
        //每8个物理帧切一次动画
        if (lastTick_ % 8 == 1)
        {
            ++frame;

            switch (quality)
            {
                case TipUI.QUALITY_PURPLE:
                    Icon.spriteName = PurplepQualitySprites[frame % PurplepQualitySprites.Length];
                    break;
                case TipUI.QUALITY_ORANGE:
                    Icon.spriteName = YellowQualitySprites[frame % YellowQualitySprites.Length];
                    break;
                case TipUI.QUALITY_RED:
                    Icon.spriteName = PYellowQualitySprites[frame % PYellowQualitySprites.Length];
                    break;
                
            }
        }
    }
}
