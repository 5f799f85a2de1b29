/*
 * Each LateUpdate turns this object to its MapObject's direction, first finding that owner from
 * its GameObject.
 */
using UnityEngine;

class XYMapObjectController : MonoBehaviour
{
    Transform fastTransform_;
    MapObject owner_;

    void Start()
    {
        fastTransform_ = transform;
    }

    void LateUpdate()
    {
        if (null == owner_)
        {
            owner_ = MapObject.FindByGameObject(gameObject);
            return;
        }

        fastTransform_.forward = owner_.direction;
    }
}
