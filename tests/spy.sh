#!/bin/bash
# Click SpyTool's label; print the rect copied
spy() {
	mono src/bin/Debug/net48/SpyTool.exe 0 true $1 &
	xdotool search --sync --name SpyTool mousemove 40 40 click 1; sleep 2
	xclip -o -selection clipboard; kill $!
}
a=$(spy false) b=$(spy true)
[ -n "$a" ] && [ "$a" != "$b" ] && echo '1 passed, 0 failed' || { echo '0 passed, 1 failed'; exit 1; }
