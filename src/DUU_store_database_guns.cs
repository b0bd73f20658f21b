using UnityEngine;
using UnityScript.Lang;

/// <summary>
/// The gun store's ray from the centred item highlight: like DUU_store_database_armor, it takes the
/// encoded coin (bin, aws) and gold (lux, na) prices of the gun under the ray from itemDB, for
/// buy_store_item and buy_store_item_gold, with the gun's name, buy text and prices for the yes
/// buttons. Gun names are "gun" and the item id, 1 to 30.
/// </summary>
public class DUU_store_database_guns : MonoBehaviour {
public int bin;
public int aws;
public int lux;
public int na;

public virtual void Update(){
	RaycastHit hit;
	if (Physics.Raycast(transform.position, -Vector3.forward, out hit)){
		string selected_item = hit.transform.name;
		if (selected_item.Substring(0, 3) == "gun"){
			int item_ID = UnityBuiltins.parseInt(selected_item.Substring(3));
			bin = itemDB.bin[item_ID];
			aws = itemDB.aws[item_ID];
			lux = itemDB.lux[item_ID];
			na = itemDB.na[item_ID];
			Stuff.item_name = itemDB.name[item_ID];
			Stuff.selected_item = selected_item;
			Stuff.buy_text = "Buy  " + Stuff.item_name + "  for:";
			Stuff.price = itemDB.cashprice[item_ID];
			Stuff.gold = itemDB.goldprice[item_ID];
		}
	}
}
}
