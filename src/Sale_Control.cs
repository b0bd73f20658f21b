/*
 * Decides once per scene load whether the shop shows weekend sale prices and sets the shared
 * Stuff.sale_today flag to match. Awake records the local weekday, Start tests it with two stored
 * values, and ShowSales or NoSale then moves and rescales the price objects.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Sale_Control : MonoBehaviour
{
    public GameObject[] normal_prices;
    public GameObject[] sale_prices;
    public GameObject[] strikeouts;
    public GameObject sale_title;
    public GameObject sale_panel;
    /// <summary>
    /// Sunday is 0 and Saturday is 6 as numbered by System.DayOfWeek; it is read once in Awake, so
    /// the choice stays fixed while the scene is loaded.
    /// </summary>
    public int day_of_week;
    public Sale_Control()
    {
        this.normal_prices = new GameObject[8];
        this.sale_prices = new GameObject[8];
        this.strikeouts = new GameObject[8];
    }
    public virtual void Awake() => this.day_of_week = (int)System.DateTime.Now.DayOfWeek;
    public virtual void Start()
    {
        // A sale needs all three: mg_player_array[0] at least 39500, mg_bin_array[1] not equal to
        // the listed constant, and a weekend day; failing any one goes to NoSale.
        if (Stuff.mg_player_array[0] >= 39500 && Stuff.mg_bin_array[1] != 73896123) if (this.day_of_week == 0 || this.day_of_week == 6) this.ShowSales(); else this.NoSale(); else this.NoSale();
    }
    public virtual void ShowSales()
    {
        Stuff.sale_today = true;
        this.sale_title.transform.localScale = new Vector2(60, 60);
        int i = 0;
        // The loop indexes sale_prices and strikeouts with the same i, so both arrays must be at
        // least as long as normal_prices.
        while (i < this.normal_prices.Length)
        {
            Vector3 price_position = this.normal_prices[i].transform.localPosition;
            price_position.y = -25;
            this.normal_prices[i].transform.localPosition = price_position;
            this.normal_prices[i].transform.localScale = new Vector2(32, 32);
            this.sale_prices[i].transform.localScale = new Vector2(46, 46);
            this.strikeouts[i].transform.localScale = new Vector2(45, 50);
            i++;
        }
    }
    public virtual void NoSale()
    {
        Stuff.sale_today = false;
        this.sale_panel.transform.localPosition = new Vector3(-850, 2000, -20);
        this.sale_title.transform.localScale = new Vector2(0, 0);
        int i = 0;
        while (i < this.normal_prices.Length)
        {
            Vector3 price_position = this.normal_prices[i].transform.localPosition;
            price_position.y = 0;
            this.normal_prices[i].transform.localPosition = price_position;
            this.normal_prices[i].transform.localScale = new Vector2(40, 40);
            // Zero scales hide the sale prices and strikeouts, while the normal prices return to y
            // 0 at size 40.
            this.sale_prices[i].transform.localScale = new Vector2(0, 0);
            this.strikeouts[i].transform.localScale = new Vector2(0, 0);
            i++;
        }
    }
    public virtual void Main()
    {
    }
}
