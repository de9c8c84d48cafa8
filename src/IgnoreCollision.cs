using UnityEngine;

public class IgnoreCollision : MonoBehaviour
{
    // This script is attached to Customers, so each instance is unable to collided with another customer.

    void OnCollisionEnter2D(Collision2D coll)
    {
        // If the collider is tagged Customer, ignore the collision
        // setting ignoreCollision to true, Ignores the collision, But is still called.
        if (coll.gameObject.tag == "Customer"){      
            // Only this customer's BoxCollider2D is paired with the other collider, so a customer
            // needs a BoxCollider2D; the pair then stays ignored for later contacts.
            Physics2D.IgnoreCollision(GetComponent<BoxCollider2D>(), coll.collider, true);
        }
    }
}
