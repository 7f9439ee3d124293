/*
 * Enables image-effect components on this object by quality level. Level 0 enables none, level 1
 * enables vignetting and contrast stretch, and level 2 adds noise/grain and bloom.
 */
using UnityEngine;

public class PostProcessingSettings : MonoBehaviour
{

    void Start()
    {
        //先获取所在等级
        int tmpLevel = QualitySettings.GetQualityLevel();
        // Levels above 2 match no case, so like level 0 they enable nothing.
        switch (tmpLevel)
        {
            case 0:
                break;
            case 1:
                // The lookup by type-name string yields null when no such component is attached,
                // and the null checks skip any missing effect.
                MonoBehaviour tmpMB = (MonoBehaviour)GetComponent("Vignetting");
                if (tmpMB != null)
                    tmpMB.enabled = true;

                tmpMB = (MonoBehaviour)GetComponent("ContrastStretchEffect");
                if (tmpMB != null)
                    tmpMB.enabled = true;


                break;
            case 2:
                tmpMB = (MonoBehaviour)GetComponent("Vignetting");
                if (tmpMB != null)
                    tmpMB.enabled = true;

                tmpMB = (MonoBehaviour)GetComponent("ContrastStretchEffect");
                if (tmpMB != null)
                    tmpMB.enabled = true;


                tmpMB = (MonoBehaviour)GetComponent("NoiseAndGrain");
                if (tmpMB != null)
                    tmpMB.enabled = true;


                tmpMB = (MonoBehaviour)GetComponent("Bloom");
                if (tmpMB != null)
                    tmpMB.enabled = true;
                break;
        }


    }



}
