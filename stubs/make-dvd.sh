#!/bin/sh
# Stand-in for a DVD disc: no DVD drive exists here, so this writes a small DVD-Video folder
# (VIDEO_TS) that MPlayer reads as a disc with -dvd-device FOLDER. Its one title is six seconds
# long, has two audio streams (stereo and mono) and three chapters of two seconds each.
# Use: stubs/make-dvd.sh FOLDER   (needs ffmpeg and dvdauthor)
set -e
dir="$1"
tmp="$dir.mpg"
rm -rf "$dir"
ffmpeg -v error -y -f lavfi -i testsrc=size=352x288:rate=25:duration=6 \
	-f lavfi -i sine=frequency=440:duration=6 -f lavfi -i sine=frequency=880:duration=6 \
	-map 0 -map 1 -map 2 -target pal-dvd -s 352x288 -b:v 1000k -ac:a:0 2 -ac:a:1 1 "$tmp"
VIDEO_FORMAT=PAL dvdauthor -o "$dir" -t -c 0,2,4 "$tmp" 2>/dev/null
VIDEO_FORMAT=PAL dvdauthor -o "$dir" -T 2>/dev/null
rm -f "$tmp"
