OUT = bin

all:
	dotnet build -o $(OUT)
	gcc -shared -fPIC -o $(OUT)/libcoredll.so stubs/coredll.c

run: all
	dotnet $(OUT)/SReset.dll

# The job: a forced reset, no state name, POWER_STATE_RESET, POWER_FORCE.
test: all
	dotnet $(OUT)/SReset.dll | grep -x 'SetSystemPowerState(NULL, 0x00800000, 0x00001000)'
	@echo '1 passed, 0 failed'

.PHONY: all run test
