/*
 * A message record carrying whether the Alt key is currently pressed.
 */
namespace Dorbeza.MvvmMessages;

public record AltKeyPressStateChangedMessage(bool KeyPressed);
