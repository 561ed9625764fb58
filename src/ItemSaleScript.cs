using UnityEngine;

/// <summary>
/// On the prefabs Object/itemSale and Object/buildItemSale: shows the sprite of what is on sale.
/// </summary>
public class ItemSaleScript : MonoBehaviour {

    void Init(Sprite sprite) {
        GetComponent<SpriteRenderer>().sprite = sprite;
    }
}
