// Named by using lines in AtsProgram.LeftDoorSounds.cs and AtsProgram.cs; no line uses a type from either.
namespace AtsScenarioProxy
{
}

namespace Blockly.Libs
{
}
