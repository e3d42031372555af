/*
 * Gathers static one-line helpers that the scene scripts call to act on objects by name. Each
 * looks the object up with GameObject.Find, then toggles a component, starts an iTween move, scale
 * or rotation, or plays or stops audio and particles. Others reparent, reposition, or change a
 * sprite or its sorting order. GameObject.Find returns null for a missing or inactive object, so a
 * wrong name makes the helpers that read a component throw a NullReferenceException.
 */
using UnityEngine;

namespace torvatro
{
    /// <summary>
    /// All members are static; inheriting MonoBehaviour lets _destroy_drag call Destroy
    /// unqualified.
    /// </summary>
    public class Config : MonoBehaviour
    {

        public static void animation_bool(string ob, bool flag)
        {
            GameObject.Find(ob).GetComponent<Animator>().enabled = flag;

        }
        public static void box_collider_bool(string ob, bool flag)
        {
            GameObject.Find(ob).GetComponent<BoxCollider>().enabled = flag;

        }


        public static void btn_bool(string ob, bool flag)
        {
            GameObject.Find(ob).GetComponent<tk2dButton>().enabled = flag;

        }
        /// <summary>
        /// Moves run in local coordinates with linear easing, and axes that are not passed keep
        /// their current value, so move_obj_x and move_obj_y slide along one axis only.
        /// </summary>
        public static void move_obj(string ob, float x, float y, float time)
        {
            iTween.MoveTo(GameObject.Find(ob), iTween.Hash("x", x, "y", y, "easeType", iTween.EaseType.linear, "time", time, "islocal", true));

        }
        public static void move_obj_loop(string ob, float x, float y, float time)
        {
            // The string looptype "loop" restarts the move from its starting position each time it
            // finishes.
            iTween.MoveTo(GameObject.Find(ob), iTween.Hash("x", x, "y", y, "easeType", iTween.EaseType.linear, "time", time, "islocal", true, "looptype", "loop"));

        }

        public static void move_obj_y(string ob, float y, float time)
        {
            iTween.MoveTo(GameObject.Find(ob), iTween.Hash("y", y, "easeType", iTween.EaseType.linear, "time", time, "islocal", true));

        }

        public static void move_obj_x(string ob, float x, float time)
        {
            iTween.MoveTo(GameObject.Find(ob), iTween.Hash("x", x, "easeType", iTween.EaseType.linear, "time", time, "islocal", true));

        }

        public static void move_gameObject(GameObject ob, float x, float y, float time)
        {
            iTween.MoveTo(ob, iTween.Hash("x", x, "y", y, "easeType", iTween.EaseType.linear, "time", time, "islocal", true));

        }





        public static void scale_obj_y(string ob, float y, float time)
        {
            iTween.ScaleTo(GameObject.Find(ob), iTween.Hash("y", y, "easeType", iTween.EaseType.linear, "time", time));

        }
        public static void scale_obj(string ob, float x, float y, float time)
        {
            iTween.ScaleTo(GameObject.Find(ob), iTween.Hash("x", x, "y", y, "easeType", iTween.EaseType.linear, "time", time));

        }
        public static void scale_obj_loop(string ob, float x, float y, float time)
        {
            iTween.ScaleTo(GameObject.Find(ob), iTween.Hash("x", x, "y", y, "easeType", iTween.EaseType.linear, "time", time, "looptype", "loop"));

        }

        public static void change_parent(string ob, string parent)
        {
            // Assigning transform.parent keeps the object's world position, rotation and scale.
            GameObject.Find(ob).transform.parent = GameObject.Find(parent).transform;

        }
        /// <summary>
        /// This version sets a world rotation, while z_rotate_local below sets the same angle in
        /// local space.
        /// </summary>
        public static void z_rotate(string ob, float rotate_z, float time)
        {
            iTween.RotateTo(GameObject.Find(ob), iTween.Hash("z", rotate_z, "easeType", iTween.EaseType.linear, "time", time));

        }
        public static void sprite_renderer_bool(string ob, bool flag)
        {
            GameObject.Find(ob).GetComponent<SpriteRenderer>().enabled = flag;

        }

        /// <summary>
        /// Only 1 plays and only 0 stops; any other value does nothing and skips the lookup.
        /// </summary>
        public static void action_particle(string ob, int i)
        {
            if (i == 1)
            {
                GameObject.Find(ob).GetComponent<ParticleSystem>().Play();
            }
            if (i == 0)
            {
                GameObject.Find(ob).GetComponent<ParticleSystem>().Stop();
            }

        }

        /// <summary>
        /// Unlike action_particle, any value other than 1 stops the sound, so 0 and 2 behave alike.
        /// </summary>
        public static void play_sound(string ob, int i)
        {
            if (i == 1)
            {

                GameObject.Find(ob).GetComponent<AudioSource>().Play();
            }
            else
            {
                GameObject.Find(ob).GetComponent<AudioSource>().Stop();

            }



        }
        public static void add_drag(string ob)
        {
            // AddComponent adds a new Drag on each call, so calling this twice leaves two on the
            // object.
            GameObject.Find(ob).AddComponent<Drag>();

        }

        public static void _destroy_drag(string ob)
        {
            // Destroy removes the component at the end of the current frame, not immediately.
            Destroy(GameObject.Find(ob).GetComponent<Drag>());

        }

        public static void _set_position(string ob, float x, float y)
        {
            // The Vector2 converts to a Vector3 with z = 0, so the local z is reset; for example,
            // (2, 3) becomes (2, 3, 0).
            GameObject.Find(ob).transform.localPosition = new Vector2(x, y);

        }
        public static void _change_sprite(string ob, Sprite sp)
        {
            GameObject.Find(ob).GetComponent<SpriteRenderer>().sprite = sp;

        }
        public static void z_rotate_local(string ob, float rotate_z, float time)
        {
            iTween.RotateTo(GameObject.Find(ob), iTween.Hash("z", rotate_z, "easeType", iTween.EaseType.linear, "time", time, "islocal", true));

        }
        public static void z_rotate_local_pingpong(string ob, float rotate_z, float time)
        {
            iTween.RotateTo(GameObject.Find(ob), iTween.Hash("z", rotate_z, "easeType", iTween.EaseType.linear, "time", time, "islocal", true, "looptype", "pingpong"));

        }



        public static void _change_layer(string ob, int order)
        {
            // A higher sortingOrder draws in front; the scenes use -1 to put the hand behind other
            // sprites and 111 to bring it forward.
            GameObject.Find(ob).GetComponent<SpriteRenderer>().sortingOrder = order;

        }

        /// <summary>
        /// Plays the cc (1) sound and the Hit_03 particle together as a single hit effect.
        /// </summary>
        public static void Hit_()
        {

            Config.play_sound("cc (1)", 1);
            Config.action_particle("Hit_03", 1);
        }

    }

}
