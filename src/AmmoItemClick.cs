/*
 * Shows the saved ammo item count. A click spends one item: it activates an object, sets three
 * fireScript flags to true and writes the lowered count back to PlayerPrefs.
 */
using UnityEngine;
using UnityEngine.UI;

public class AmmoItemClick : MonoBehaviour
{
    public GameObject ojbActive;
    public Text ammoTxt;
    private int ammoItemCount;

    // Use this for initialization
    void Start()
    {
        setAmmoItem();
    }

    // Update is called once per frame
    void Update()
    {
        // The count is re-read every frame, so the label follows changes made elsewhere, such as
        // BuyAmmoItem adding to the same key.
        setAmmoItem();
    }

    private void setAmmoItem()
    {
        ammoItemCount = PlayerPrefs.GetInt("ammo_item");
        ammoTxt.text = ammoItemCount.ToString();
    }

    public void ItemClick()
    {
        // This guard keeps the saved count from dropping below zero.
        if (ammoItemCount > 0)
        {
            ojbActive.SetActive(true);

            fireScript.addHandgunAmmo = true;
            fireScript.addM16gunAmmo = true;
            fireScript.addShotgunAmmo = true;
            setPrefs();
        }
    }

    private void setPrefs()
    {
        ammoItemCount = ammoItemCount - 1;
        PlayerPrefs.SetInt("ammo_item", ammoItemCount);
    }
}
