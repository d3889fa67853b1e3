/* Stands in for Windows' kernel32.dll on Linux. */
#include <stdio.h>

static __thread unsigned state;

unsigned SetThreadExecutionState(unsigned flags)
{
	unsigned previous = state;
	if (flags & 0x80000000)
	{
		state = flags;
		fprintf(stderr, "0x%08X\n", flags);
	}
	return previous;
}
