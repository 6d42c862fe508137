/*
 * Holds the per-scene callback state that UserControllers exposes: one reusable argument object
 * and one delegate slot for each of the collision, transform, post-transform, draw and post-draw
 * phases, plus two user-method delegates. UserControllers reads and writes the four enable flags
 * directly as public fields and reaches every other member through accessor methods.
 */
namespace Core
{
    internal sealed partial class ControllerState2
    {
        Fenrotro.MataliPhysics.CollisionMethodArgs collisionMethodArgs;
        /// <summary>
        /// Collision has no enable flag of its own, unlike the four phases below.
        /// </summary>
        Fenrotro.MataliPhysics.CollisionMethod collisionMethods;

        Fenrotro.MataliPhysics.SimulateMethodArgs transformMethodArgs;
        Fenrotro.MataliPhysics.SimulateMethod transformMethods;
        public bool transformEnabled;

        Fenrotro.MataliPhysics.SimulateMethodArgs postTransformMethodArgs;
        Fenrotro.MataliPhysics.SimulateMethod postTransformMethods;
        public bool postTransformEnabled;

        Fenrotro.MataliPhysics.DrawMethodArgs drawMethodArgs;
        Fenrotro.MataliPhysics.DrawMethod drawMethods;
        public bool drawEnabled;

        Fenrotro.MataliPhysics.DrawMethodArgs postDrawMethodArgs;
        Fenrotro.MataliPhysics.DrawMethod postDrawMethods;
        public bool postDrawEnabled;

        Fenrotro.MataliPhysics.UserMethod userSimulationMethods;
        Fenrotro.MataliPhysics.UserMethod userDrawMethods;
        
        public ControllerState2()
        {
            // Every args object is created here, so each phase has a non-null instance from the
            // start, while each delegate slot starts null.
            collisionMethodArgs = new Fenrotro.MataliPhysics.CollisionMethodArgs();
            collisionMethods = null;

            transformMethodArgs = new Fenrotro.MataliPhysics.SimulateMethodArgs();
            transformMethods = null;
            // All four phase flags start true.
            transformEnabled = true;

            postTransformMethodArgs = new Fenrotro.MataliPhysics.SimulateMethodArgs();
            postTransformMethods = null;
            postTransformEnabled = true;

            postDrawMethodArgs = new Fenrotro.MataliPhysics.DrawMethodArgs();
            postDrawMethods = null;
            postDrawEnabled = true;

            drawMethodArgs = new Fenrotro.MataliPhysics.DrawMethodArgs();
            drawMethods = null;
            drawEnabled = true;

            userSimulationMethods = null;
            userDrawMethods = null;
        }
    }
}
