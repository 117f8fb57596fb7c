/*
 * Subtracts damage from Health; once it falls below zero, marks destroyed and calls OnDestroyed
 * once.
 */
using UnityEngine;

public class Hitable : MonoBehaviour {
	public float Health = 100f;
	public bool IsDestroyed = false;

	public virtual void TakeDamage(float damage){
		if(IsDestroyed) return;

		Health -= damage;
		if(Health < 0f) {
			IsDestroyed = true;
			OnDestroyed();
		}
	}

	public virtual void OnDestroyed(){
	}
}
