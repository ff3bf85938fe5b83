/*
 * Boundary slope kinds, where none is 0 and the four slopes follow as 1 to 4.
 */
namespace TaskForce {
enum BoundarySlopeType {
  none = 0,
  uptop,  
  upbottom, 
  downtop,  
  downbottom
}
}
