/*
 * Four campaign modes with explicit values 0 through 3.
 */
namespace TaskForce {
  public enum CampaignMode {
    CASUAL = 0x0,
    NORMAL = 0x1,
    HARD = 0x2,
    ARCADE = 0x3
  }
}
