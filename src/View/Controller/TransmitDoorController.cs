/*
 * Spawns map teleport doors at ground positions, each with a floating name label and an effect
 * model loaded asynchronously. Loaded models are tracked in a static dictionary keyed by door
 * serial number. CreateEffectObject builds the node and starts the load, and OnResloaded parents
 * the model under that node and registers it. Destruction first checks the dictionary and destroys
 * the node through the model's parent. Otherwise it scans the scene for controllers with that
 * serial, which covers doors whose model has not loaded yet. Empty and GetAnyTransmitDoor see only
 * registered models.
 */
using UnityEngine;
using System.Collections.Generic;

public class TransmitDoorController: MonoBehaviour
{
    //管理特效对象
    private static Dictionary<int, GameObject> TransmitDoorDic = new Dictionary<int, GameObject>();
    //模型对象
    private GameObject project_ = null;
    
    //传送门唯一Id
    private int Sn_;

    /// <summary>
    /// 创建地图传送门
    /// </summary>
    public static void CreateEffectObject(float x, float y, int sn, int refId)
    {
		GameObject effectNode = new GameObject("TransmitDoorEffect");
        TransmitDoorController Sc = effectNode.AddComponent<TransmitDoorController>();

        //位移
        Vector3 v = XYClientCommon.AdjustToGround(new Vector3(x, 0f, y));
        // Lifts the door slightly above the ground height from AdjustToGround; for example, ground
        // at 3.0 gives 3.01.
        v.y += 0.01f;
		
		Sc.transform.position = v;
        // Sn_ must be set before loadRes, because the load callback uses it as the dictionary key.
        Sc.Sn_ = sn;
        Sc.loadRes(effectNode);
             
        //设置层
        effectNode.layer = 20;

        //下置NPC名字
        GameObject nameNode = GameObject.Instantiate(Resources.Load("UI/UIPrefab/BillboardName")) as GameObject;
        BillbordName bb = nameNode.GetComponent<BillbordName>() as BillbordName;
        if (bb != null)
        {
            bb.transform.parent = effectNode.transform;
            bb.transform.localPosition = new Vector3(0, 2f, 0);
			bb.transform.localEulerAngles = Vector3.zero;
			// Each axis works out to 0.003125 × 4.4 = 0.01375.
			bb.transform.localScale = Vector3.one * 0.003125f * 4.4f;
			
			// Without a reference for refId, the label keeps the prefab's default text.
			MapObjectReference mapobjDataref = Global.mapobj_r_mgr.GetReference(refId);
			if(mapobjDataref != null) {
				bb.Name.text = mapobjDataref.Name;
			}
        }
    }

    /// <summary>
    /// 销毁地图传送门
    /// </summary>
    public static void DestroyEffectObject(int sn)
    {
        GameObject eo = null;
        // The dictionary holds the model, so destroying its parent, the door node, removes the
        // label and the model together.
        if (TransmitDoorDic.TryGetValue(sn, out eo))
        {
            GameObject.Destroy(eo.transform.parent.gameObject);
            eo = null;
            TransmitDoorDic.Remove(sn);
        }
        else
        {
            // This path handles doors not yet registered, such as one whose model is still
            // loading; every controller with a matching serial is destroyed.
            foreach (TransmitDoorController c in Object.FindObjectsOfType<TransmitDoorController>())
            {
                if (c.Sn_ == sn)
                {
                    GameObject.Destroy(c.gameObject);
                }
            }
        }
    }

    /// <summary>
    /// 批量销毁地图传送门
    /// </summary>
    public static void ClearEffectObject()
    {
        // Only registered doors are destroyed here, so doors still waiting for their model stay in
        // the scene.
        foreach (GameObject eo in TransmitDoorDic.Values)
        {
            if (eo != null)
            {
                GameObject.Destroy(eo.transform.parent.gameObject);
            }
        }
        TransmitDoorDic.Clear();
    }

    /// <summary>
    /// 加载模型
    /// </summary>
    private void loadRes(GameObject go)
    {
		// The door node is passed as the context so the callback can parent the model under it.
		XYSingleAssetLoader.AsyncLoad("res/effect/go_csz.go",new AsyncLoadRequest.AsyncLoadCallBack(OnResloaded), go, false);
    }

    private void OnResloaded(object context, Object res)
    {
        GameObject parent = context as GameObject;
        // If the node was destroyed before the load finished, or the load failed, the method stops
        // here and registers nothing.
        if(!parent || !res) {
            UnityEngine.Debug.Log("loadSelectEffectError");
            return;
        }
        // The loaded object is placed 0.2 above this controller's position, which is the door
        // node's position.
        project_ = res as GameObject;
		Vector3 vPos = transform.position;
		vPos.y = vPos.y + 0.2f;
		project_.transform.position = vPos;//这里需要调整传送门的高度

		project_.transform.parent = (context as GameObject).transform;

        //设置层
        XYClientCommon.ChangeLayer(project_, 20, true);

        // Indexer assignment replaces any earlier model with the same serial instead of throwing
        // as Add would.
        TransmitDoorDic[Sn_] = project_;
    }

    /// <summary>
    /// 当前状态是否为空
    /// </summary>
    public static bool Empty()
    {
        return TransmitDoorDic.Count == 0;
    }

    /// <summary>
    /// 取其中任意一个传送门
    /// </summary>
    public static GameObject GetAnyTransmitDoor()
    {
        foreach (GameObject go in TransmitDoorDic.Values)
        {
            // Unity's overloaded null check skips entries whose model has been destroyed
            // elsewhere.
            if (go != null)
            {
                return go;
            }
        }
        return null;
    }
}
