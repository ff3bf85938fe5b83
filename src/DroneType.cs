/*
 * Five drone kinds, implicitly numbered 0 to 4 in declaration order.
 */
namespace TaskForce {
  enum DroneType {
    drone1,  
    harmlessdrone1,  
    constructiondrone,  
    defensedrone,  
    airfielddrone
  }
}
