using UnityEngine;
using UnityEngine.UI;

public class fillChangeColor : MonoBehaviour {

	public Slider slide;
	public Image fill;
	public Color col;
	// Use this for initialization
	void Start () {
	
		// Replaces the inspector value with this object's own Image, and keeps its starting colour
		// to restore later.
		fill = GetComponent<Image> ();
		col = fill.color;
	}
	
	// Update is called once per frame
	void Update () {


		// Above 0.7 the bar keeps its original colour, from 0.4 up to 0.7 it turns yellow, and at
		// 0.4 or below it turns red.
		if((slide.value <0.7f) && (slide.value >0.4f))
			fill.color = Color.yellow;
		else if(slide.value <=0.4f)
			fill.color = Color.red;
		else
			fill.color= col;

	}
}
